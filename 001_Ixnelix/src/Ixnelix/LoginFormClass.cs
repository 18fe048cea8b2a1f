using System;
using System.Data;

namespace Ixnelix
{
    /// <summary>
    /// Each method as shown returns a fixed value: int methods return 1, DataTable methods return a
    /// new empty table, and the checkif methods return true.
    /// </summary>
    internal class LoginFormClass
    {  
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

        public int UpdateProjectAfterSyncSingle(ProjectEntry pr)
        {
            return 1;
        }

        /// <summary>
        /// Empty table with no columns; callers must check Rows.Count before reading a field.
        /// </summary>
        public DataTable IfProjectExist(ProjectEntry proe)
        {
            DataTable dt = new DataTable();
            return dt;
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
            return 1;
        }

        public int UpdateSectionAfterSync(SectionEntry sec)
        {
            return 1;
        }

        public DataTable IfSectionExist(SectionEntry sece)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public DataTable IfTaskExist(TaskEntry taske)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        public int UpdateTaskAfterSyncSingle(TaskEntry tasks)
        {
            return 1;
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
            return 1;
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
            return 1;
        }

        public int UpdateSection(SectionEntry sec)
        {
            return 1;
        }

        public int AddTask(TaskEntry task)
        {
            return 1;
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

        public int UserUseSyncActivity(UserWiseSyncLogEntry uclog)
        {
            return 1;
        }

        public int UpdateUserSyncActivity(UserWiseSyncLogEntry ucgs)
        {
            return 1;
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

        public DataTable UserUseLastSyncActivity(int user_id)
        {
            DataTable dt = new DataTable();
            return dt;
        }

    }


}
