using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using ApiServer;
using Ixnelix;
using ScreanCpature;
using Xunit;

public class SyncTests
{
    private const string Log = @"[
        { 'uid': 'a1', 'created_at': 'c1', 'type': 'project', 'result': { 'uid': 'p1', 'name': 'Old name', 'color': 'green', 'created_at': 'c1', 'updated_at': 'c1' } },
        { 'uid': 'a2', 'created_at': 'c2', 'type': 'section', 'result': { 'uid': 's1', 'name': 'Section', 'project_uid': 'p1', 'created_at': 'c2', 'updated_at': 'c2' } },
        { 'uid': 'a3', 'created_at': 'c3', 'type': 'task', 'result': { 'uid': 't1', 'name': 'Task', 'project_uid': 'p1', 'section_uid': 's1', 'created_at': 'c3', 'updated_at': 'c3' } },
        { 'uid': 'a4', 'created_at': 'c4', 'type': 'project', 'result': { 'uid': 'p1', 'name': 'New name', 'color': 'green', 'created_at': 'c1', 'updated_at': 'c4' } }
    ]";

    [Fact]
    public void TicksApplyTheActivityLogOnceEach()
    {
        Database database = TestDatabase.Use();
        string logFile = Path.GetTempFileName();
        File.WriteAllText(logFile, Log);
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        ActivityLogServer server = new ActivityLogServer(port, logFile);
        server.Start();
        Version._apiurl = "http://localhost:" + port;
        LoginUser.Token = "token";
        MainForm form = new MainForm();
        try
        {
            for (int i = 0; i < 4; i++)
            {
                form.syncTimer_Tick(form, EventArgs.Empty);
            }
            string synced = Dump(database);

            DataTable projects = database.ExecuteRead("SELECT * FROM tw_projects", null);
            Assert.Equal("New name", Assert.Single(projects.Rows.Cast<DataRow>())["name"]);
            Assert.Equal("p1", Assert.Single(database.ExecuteRead("SELECT * FROM tw_sections", null).Rows.Cast<DataRow>())["project_uid"]);
            Assert.Equal("s1", Assert.Single(database.ExecuteRead("SELECT * FROM tw_tasks", null).Rows.Cast<DataRow>())["section_uid"]);
            Assert.Equal("a4", Assert.Single(database.ExecuteRead("SELECT * FROM tw_sync_activity", null).Rows.Cast<DataRow>())["last_actitivity_uid"]);

            form.syncTimer_Tick(form, EventArgs.Empty);
            Assert.Equal(synced, Dump(database));
        }
        finally
        {
            form.Dispose();
            server.Stop();
        }
    }

    private static string Dump(Database database)
    {
        return string.Join("|", new[] { "tw_projects", "tw_sections", "tw_tasks", "tw_sync_activity" }
            .SelectMany(table => database.ExecuteRead("SELECT * FROM " + table, null).Rows.Cast<DataRow>())
            .Select(row => string.Join(",", row.ItemArray)));
    }
}
