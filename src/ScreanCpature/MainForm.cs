using System;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ScreanCpature
{
    public partial class MainForm : Form
    {
        private Ixnelix.LoginFormClass loginformclass = new Ixnelix.LoginFormClass();

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applies the activity after the last one applied (the first one, when none is); the
        /// timer is stopped while a tick runs, so one tick does not start while another runs.
        /// </summary>
        internal void syncTimer_Tick(object sender, EventArgs e)
        {
            syncTimer.Stop();
            try
            {
                var last = loginformclass.UserUseLastSyncActivity(LoginUser.UserId);
                datasync(last.Rows.Count > 0 ? last.Rows[0]["last_actitivity_uid"].ToString() : "");
            }
            catch (WebException)
            {
                // The server can't be reached now; the next tick asks again.
            }
            finally
            {
                syncTimer.Start();
            }
        }

        /// <summary>
        /// The JSON without the white space outside its strings.
        /// </summary>
        private string Minify(string json)
        {
            return JToken.Parse(json).ToString(Formatting.None);
        }

   private string datasync(string lastActivityUid)
        {
            SyncProcessDatas processDatas = new SyncProcessDatas();
            processDatas.ACT_uid = lastActivityUid;
             var json = JsonConvert.SerializeObject(processDatas);
            var mindata = Minify(json);
            Uri _uri = new Uri(Version._apiurl + "/api/activity-log-sync");
                WebClient _req = new WebClient();
                _req.Headers.Add("Authorization", "Bearer " + LoginUser.Token);
                _req.Headers.Add("Cache-Control", "no-cache");
                _req.Headers.Add("Content-Type", "application/json");
                _req.Encoding = Encoding.UTF8;

                string responseValue = _req.UploadString(_uri, "post", mindata);
                var serializer = new Nancy.Json.JavaScriptSerializer();
                serializer.RetainCasing = true;
                var result = serializer.Deserialize<dynamic>(responseValue);

                if (result["status"])
                {
                    var type = result["type"];
                    var activityCreatedAt = result["activity_log_created_at"];
                    var activityUid = result["activity_logs_uid"];
                    var data = result["result"];
                    UserWiseSyncLogEntry syncLog = new UserWiseSyncLogEntry{
                        user_id = LoginUser.UserId,
                        created_at = activityCreatedAt,
                        last_actitivity_uid = activityUid,
                    };

                    if(type == "project"){
                        ProjectEntry project = new ProjectEntry();
                        project.assigned_id = LoginUser.UserId;
                        project.uid = Convert.ToString(data["uid"]);
                        project.name = Convert.ToString(data["name"]);
                        project.color = Convert.ToString(data["color"]);
                        project.created_at = Convert.ToString(data["created_at"]);
                        project.updated_at = Convert.ToString(data["updated_at"]);
                        project.status="none";
                        if (loginformclass.IfProjectExist(project).Rows.Count > 0)
                        {
                                        if (loginformclass.UpdateProjectAfterSyncSingle(project) > 0)
                                        {
                                            if(loginformclass.UserUseLastSyncActivity(LoginUser.UserId).Rows.Count > 0)
                                            {
                                                if (loginformclass.UpdateUserSyncActivity(syncLog) > 0)
                                                {
                                                }
                                            }
                                            else
                                            {
                                                if ( loginformclass.UserUseSyncActivity(syncLog) > 0)
                                                {
                                                }
                                            }

                                        }
                        }
                        else
                        {
                                        if(loginformclass.AddProject(project) > 0)
                                        {
                                            if(loginformclass.UserUseLastSyncActivity(LoginUser.UserId).Rows.Count > 0)
                                            {
                                                if (loginformclass.UpdateUserSyncActivity(syncLog) > 0)
                                                {
                                                }
                                            }
                                            else
                                            {

                                                if(loginformclass.UserUseSyncActivity(syncLog) > 0)
                                                {
                                                }
                                            }

                                        }


                        }

                    }
                    if(type == "section"){
                        SectionEntry section = new SectionEntry();
                        section.user_id =LoginUser.UserId;
                        section.uid = Convert.ToString(data["uid"]);
                        section.name = Convert.ToString(data["name"]);
                        section.project_uid = Convert.ToString(data["project_uid"]);
                        section.created_at = Convert.ToString(data["created_at"]);
                        section.updated_at = Convert.ToString(data["updated_at"]);
                        section.status="none";
                        if (loginformclass.IfSectionExist(section).Rows.Count > 0)
                        {
                            if (loginformclass.UpdateSectionAfterSyncSingle(section) > 0)
                            {
                                if(loginformclass.UserUseLastSyncActivity(LoginUser.UserId).Rows.Count > 0)
                                {
                                    if (loginformclass.UpdateUserSyncActivity(syncLog) > 0)
                                    {
                                    }
                                }
                                else
                                {
                                    if ( loginformclass.UserUseSyncActivity(syncLog) > 0)
                                    {
                                    }
                                }

                            }
                        }
                        else
                        {
                            if(loginformclass.AddSection(section) > 0)
                            {
                                if(loginformclass.UserUseLastSyncActivity(LoginUser.UserId).Rows.Count > 0)
                                {
                                    if (loginformclass.UpdateUserSyncActivity(syncLog) > 0)
                                    {
                                    }
                                }
                                else
                                {

                                    if(loginformclass.UserUseSyncActivity(syncLog) > 0)
                                    {
                                    }
                                }

                            }
                        }
                    }
                    if(type == "task"){
                        TaskEntry task = new TaskEntry();
                        task.user_id =LoginUser.UserId;
                        task.uid = Convert.ToString(data["uid"]);
                        task.name = Convert.ToString(data["name"]);
                        task.project_uid = Convert.ToString(data["project_uid"]);
                        task.section_uid = Convert.ToString(data["section_uid"]);
                        task.created_at = Convert.ToString(data["created_at"]);
                        task.updated_at = Convert.ToString(data["updated_at"]);
                        task.status="none";
                        if (loginformclass.IfTaskExist(task).Rows.Count > 0)
                        {
                            if (loginformclass.UpdateTaskAfterSyncSingle(task) > 0)
                            {
                                if(loginformclass.UserUseLastSyncActivity(LoginUser.UserId).Rows.Count > 0)
                                {
                                    if (loginformclass.UpdateUserSyncActivity(syncLog) > 0)
                                    {
                                    }
                                }
                                else
                                {
                                    if ( loginformclass.UserUseSyncActivity(syncLog) > 0)
                                    {
                                    }
                                }

                            }
                        }
                        else
                        {
                            if(loginformclass.AddTask(task) > 0)
                            {
                                if(loginformclass.UserUseLastSyncActivity(LoginUser.UserId).Rows.Count > 0)
                                {
                                    if (loginformclass.UpdateUserSyncActivity(syncLog) > 0)
                                    {
                                    }
                                }
                                else
                                {

                                    if(loginformclass.UserUseSyncActivity(syncLog) > 0)
                                    {
                                    }
                                }

                            }
                        }
                    }


            }
             return lastActivityUid;
        }
    }

}
