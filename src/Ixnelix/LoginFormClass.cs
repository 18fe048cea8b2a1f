using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Ixnelix
{
    /// <summary>
    /// The methods that the activity-log sync calls read and write the local database through
    /// Database. Each other method returns a fixed value: int methods return 1, DataTable methods
    /// return a new empty table, and the checkif methods return true.
    /// </summary>
    internal class LoginFormClass
    {  
        private Database database = new Database();

        /// <summary>
        /// Returns 1 for any input, null included; the entry is never read.
        /// </summary>
        public int UserWiseDateWiseTimerAfterSync(DateWiseTimerEntry dtwise)
        {
            return 1;
        }

        public int UpdateDateWiseprojectWiseAfterSync(DateProjectWiseTimerEntry dateproject)
        {
            return 1;
        }

        public int UpdateSnapshotAfterSync(SnapshotEntry snap)
        {
            return 1;
        }

        public int DeleteActivityLog(Int32 activity_log_id)
        {
            return 1;
        }

        public int UpdateProcessAfterSync(ProcessEntry proc)
        {
            return 1;
        }

        public int UpdateTaskAfterSync(TaskEntry task)
        {
            return 1;
        }

        public int UpdateProjectAfterSync(ProjectEntry pr)
        {
            return 1;
        }

        /// <summary>
        /// Changes the tw_projects row with the entry's uid; returns the rows changed.
        /// </summary>
        public int UpdateProjectAfterSyncSingle(ProjectEntry pr)
        {
            String command = "UPDATE tw_projects SET assigned_id = @assigned_id, name = @name, color = @color, created_at = @created_at, updated_at = @updated_at, status = @status WHERE uid = @uid";
            return database.ExecuteWrite(command, Args(pr));
        }

        /// <summary>
        /// The tw_projects rows with the entry's uid; callers check Rows.Count before reading a
        /// field.
        /// </summary>
        public DataTable IfProjectExist(ProjectEntry proe)
        {
            String command = "SELECT * FROM tw_projects WHERE uid = @uid";
            return database.ExecuteRead(command, Args(proe));
        }

        /// <summary>
        /// Returns zero rows for any ProcessEntry.
        /// </summary>
        public DataTable IfApplicationUsesMoreTanFiveExist(ProcessEntry proceSync)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public int UpdateSectionAfterSyncSingle(SectionEntry sec)
        {
            String command = "UPDATE tw_sections SET user_id = @user_id, name = @name, project_uid = @project_uid, created_at = @created_at, updated_at = @updated_at, status = @status WHERE uid = @uid";
            return database.ExecuteWrite(command, Args(sec));
        }

        public int UpdateSectionAfterSync(SectionEntry sec)
        {
            return 1;
        }

        public DataTable IfSectionExist(SectionEntry sece)
        {
            String command = "SELECT * FROM tw_sections WHERE uid = @uid";
            return database.ExecuteRead(command, Args(sece));
        }

        public DataTable IfTaskExist(TaskEntry taske)
        {
            String command = "SELECT * FROM tw_tasks WHERE uid = @uid";
            return database.ExecuteRead(command, Args(taske));
        }

        public int UpdateTaskAfterSyncSingle(TaskEntry tasks)
        {
            String command = "UPDATE tw_tasks SET user_id = @user_id, name = @name, project_uid = @project_uid, section_uid = @section_uid, created_at = @created_at, updated_at = @updated_at, status = @status WHERE uid = @uid";
            return database.ExecuteWrite(command, Args(tasks));
        }

        public DataTable UserSnapshotSync(int userid, string uploaded)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public DataTable UserProcessTimerSync(int userid, string status)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        /// <summary>
        /// Overload taking an extra appid; like the two-argument form, it returns an empty table.
        /// </summary>
        public DataTable UserProcessTimerSync(int userid, string status, int appid)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public DataTable UserProjectWiseDateWiseTimerSync(int userid, string status)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public DataTable UserWiseDateWiseTimerSync(int userid, string status)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public DataTable UserWiseListProjectSync(int userid, string status)
        {
            DataTable dt = new DataTable();
            return dt;
        }


        /// <summary>
        /// Returns true for every uid, null or empty included, so callers always take the exists
        /// branch.
        /// </summary>
        public bool checkifProjectexist(string project_uid)
        {
            return true;
        }

        /// <summary>
        /// Same as checkifProjectexist: true for any section uid.
        /// </summary>
        public bool checkifSectionexist(string section_uid)
        {
            return true;
        }

        /// <summary>
        /// Same as checkifProjectexist: true for any task uid.
        /// </summary>
        public bool checkifTaskexist(string task_uid)
        {
            return true;
        }

        public DataTable UserWiseListSectionSync(int userid, string status)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public DataTable UserWiseListTaskSync(int userid, string status)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        /// <summary>
        /// Returns 1 for any url_path, including one with no stored snapshot.
        /// </summary>
        public int DeleteSnapshot(string url_path)
        {
            return 1;
        }

        /// <summary>
        /// Returns 1 for any uid; DeleteSectionsByproject and DeleteTasksBysection are separate
        /// calls.
        /// </summary>
        public int DeleteProject(string uid)
        {
            return 1;
        }

        public int DeleteSectionsByproject(string prouid)
        {
            return 1;
        }

        public int DeleteTasksBysection(string secuid)
        {
            return 1;
        }

        public int DeleteSection(string uid)
        {
            return 1;
        }

        public int DeleteTask(string uid)
        {
            return 1;
        }

        public int UpdateSnapshot(string url_path)
        {
            return 1;
        }

        /// <summary>
        /// Zero rows for any user_id, including 0 or a negative value.
        /// </summary>
        public DataTable SnapshotsList(int user_id)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public DataTable SingleProjectDetails(string project_uid)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public DataTable SingleSectionDetails(string section_uid)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public DataTable SingleTaskDetails(string task_uid)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public DataTable UserWiseListProject(int userid)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public DataTable UserWiseDateWiseProcess(ProcessEntry proentry)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public int AddProcess(ProcessEntry proentry)
        {
            return 1;
        }

        public int UpdateProcessTimer(ProcessEntry proentry)
        {
            return 1;
        }

        public int UpdateSettingsTimer(UserEntry proentry)
        {
            return 1;
        }

        public DataTable UserWiseListSection(string project_uid)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public DataTable UserWiseListTask(string section_uid)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        /// <summary>
        /// The date arrives as a string; any value, empty included, yields an empty table.
        /// </summary>
        public DataTable CurrentDateWiseRow(string date)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public int AddImage(SnapshotEntry pr)
        {
            return 1;
        }

        /// <summary>
        /// Takes DateProjectWiseTimerEntryAsParam, a different type from the
        /// DateProjectWiseTimerEntry used by its neighbours.
        /// </summary>
        public DataTable CurrentProjectDateWiseRow(DateProjectWiseTimerEntryAsParam dateprama)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public DataTable ifdatewisetimeravailable(String date)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public DataTable ifdatewiseprojecttimeravailable(DateProjectWiseTimerEntry datepro)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public int AddProject(ProjectEntry pr)
        {
            String command = "INSERT INTO tw_projects (assigned_id, uid, name, color, created_at, updated_at, status) VALUES (@assigned_id, @uid, @name, @color, @created_at, @updated_at, @status)";
            return database.ExecuteWrite(command, Args(pr));
        }

        public int UpdateProject(ProjectEntry pr)
        {
            return 1;
        }

        public int DeletedProject(ProjectEntry pr)
        {
            return 1;
        }

        public int AddSection(SectionEntry sec)
        {
            String command = "INSERT INTO tw_sections (user_id, uid, name, project_uid, created_at, updated_at, status) VALUES (@user_id, @uid, @name, @project_uid, @created_at, @updated_at, @status)";
            return database.ExecuteWrite(command, Args(sec));
        }

        public int UpdateSection(SectionEntry sec)
        {
            return 1;
        }

        public int AddTask(TaskEntry task)
        {
            String command = "INSERT INTO tw_tasks (user_id, uid, name, project_uid, section_uid, created_at, updated_at, status) VALUES (@user_id, @uid, @name, @project_uid, @section_uid, @created_at, @updated_at, @status)";
            return database.ExecuteWrite(command, Args(task));
        }

        public int UpdateTask(TaskEntry task)
        {
            return 1;
        }

        public DataTable UserInstance()
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public int AddUser(UserEntry user)
        {
            return 1;
        }

        public int AddDateWiseTimer(DateWiseTimerEntry datewt)
        {
            return 1;
        }

        public int AddDateProjectWiseTimer(DateProjectWiseTimerEntry datewt)
        {
            return 1;
        }

        public int UpdateDateWiseTimer(DateWiseTimerEntry datewt)
        {
            return 1;
        }

        /// <summary>
        /// Takes ProjectDateWiseTimerEntry, not DateProjectWiseTimerEntry; the two type names
        /// differ only in word order.
        /// </summary>
        public int UpdateProjectDateWiseTimer(ProjectDateWiseTimerEntry datewt)
        {
            return 1;
        }

        /// <summary>
        /// Returns the int 1 for any token; the table form is AllProjectsExistinUser.
        /// </summary>
        public int AllProjects(String token)
        {
            return 1;
        }

        public DataTable AllProjectsExistinUser(String token)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public DataTable IfUserExist(UserEntry pr)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public DataTable IfPasswordBlank(UserEntry pr)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public int UpdateUserPassword(UserEntry pr)
        {
            return 1;
        }

        /// <summary>
        /// version is a string; returns 1 for any userid and version.
        /// </summary>
        public int UpdateUserVersion(int userid, string version)
        {
            return 1;
        }

        public int UpdateUserRemeber(UserEntry pr)
        {
            return 1;
        }

        /// <summary>
        /// Returns 1 for any UserEntry, null included.
        /// </summary>
        public int LogouteUser(UserEntry pr)
        {
            return 1;
        }

        /// <summary>
        /// Empty table, so a last-sync lookup finds no ID row.
        /// </summary>
        public DataTable getLastSyncID()
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public DataTable getFirstSynctID()
        {
            DataTable dt = new DataTable();
            return dt;
        }

        /// <summary>
        /// Table and column names arrive as plain strings; the method returns without touching
        /// either.
        /// </summary>
        public void DeleteTimer(String TABLE_NAME, String COL_NAME)
        {

        }

        /// <summary>
        /// Returns 1 for any table and field, so a caller adding 1 to it gets 2.
        /// </summary>
        public int MAxID(String table, String field)
        {
            return 1;
        }

        /// <summary>
        /// Zero rows, so callers checking for existence take the not-found path.
        /// </summary>
        public DataTable IfActivityExist(UserWiseSyncLogEntry uclog)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public int InsertUserUseSyncActivity(UserWiseSyncLogEntry uclog)
        {
            return 1;
        }

        /// <summary>
        /// Records the user's first applied activity; UpdateUserSyncActivity records the later ones.
        /// </summary>
        public int UserUseSyncActivity(UserWiseSyncLogEntry uclog)
        {
            String command = "INSERT INTO tw_sync_activity (user_id, created_at, last_actitivity_uid) VALUES (@user_id, @created_at, @last_actitivity_uid)";
            return database.ExecuteWrite(command, Args(uclog));
        }

        public int UpdateUserSyncActivity(UserWiseSyncLogEntry ucgs)
        {
            String command = "UPDATE tw_sync_activity SET created_at = @created_at, last_actitivity_uid = @last_actitivity_uid WHERE user_id = @user_id";
            return database.ExecuteWrite(command, Args(ucgs));
        }

        public int UpdateUserSyncUserTable(UserWiseSyncLastActivity ucgs)
        {
            return 1;
        }

        public int UpdateUserAterActivity(UserEntry ucgs)
        {
            return 1;
        }

        public int UpdateUserPasswordActivity(UserEntry ucgs)
        {
            return 1;
        }

        /// <summary>
        /// The user's tw_sync_activity row, whose last_actitivity_uid is the last activity applied.
        /// </summary>
        public DataTable UserUseLastSyncActivity(int user_id)
        {
            String command = "SELECT * FROM tw_sync_activity WHERE user_id = @user_id";
            Dictionary<String, Object> args = new Dictionary<String, Object>();
            args.Add("@user_id", user_id);
            return database.ExecuteRead(command, args);
        }

        /// <summary>
        /// Each property of entry as a parameter: the properties are named as the columns.
        /// </summary>
        private static Dictionary<String, Object> Args(object entry)
        {
            Dictionary<String, Object> args = new Dictionary<String, Object>();
            foreach (PropertyInfo property in entry.GetType().GetProperties())
            {
                args.Add("@" + property.Name, property.GetValue(entry));
            }
            return args;
        }

    }


}
