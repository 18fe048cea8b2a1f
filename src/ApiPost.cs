/// <summary>
/// Property names stay lower-case with underscores; a default JSON serializer writes them as
/// spelled, so renaming one changes the field name sent or read.
/// </summary>
public class SectionEntry  //for registration
{
    public string name { get; set; }
    public string uid { get; set; }
    public string project_uid { get; set; }
    public string created_at { get; set; }
    public string updated_at { get; set; }
    public string status { get; set; }
    /// <summary>
    /// Unlike the string properties, this int is never null; left unset it reads as 0 rather than
    /// failing.
    /// </summary>
    public int user_id { get; set; }
}
public class TaskEntry  //for registration
{
    public string name { get; set; }
    public string uid { get; set; }
    public int user_id { get; set; }
    public string project_uid { get; set; }
    public string section_uid { get; set; }
    public string created_at { get; set; }
    public string updated_at { get; set; }
    public string status { get; set; }
}
public class ProjectEntry  //for registration
{
    public int assigned_id { get; set; }
    public string uid { get; set; }
    public string name { get; set; }
    public string color { get; set; }
    public string created_at { get; set; }
    public string updated_at { get; set; }
    public string status { get; set; }
}
public class UserEntry
{
    public string Email { get; set; }
    public string Password { get; set; }
    public string Firstname { get; set; }
    public string Lastname { get; set; }
    public string Token { get; set; }
    public string UserId { get; set; }
    public string IsRemember { get; set; }
    public string IsFirstTimePassword { get; set; }
}
public class SnapshotEntry
{
}


/// <summary>
/// Dates and timestamps are plain strings, so no format or range is checked when one is set.
/// </summary>
public class DateWiseTimerEntry  //for submission
{
    public int id { get; set; }
    public string totalintext { get; set; }
    public string date { get; set; }
    public int user_id { get; set; }
    public string created_at { get; set; }
    public string updated_at { get; set; }
    public string status { get; set; }
}

public class ProjectDateWiseTimerEntry  //for submission
{
    public string totalintext { get; set; }
    public string date { get; set; }
    /// <summary>
    /// Whole seconds in an int; its maximum of 2,147,483,647 seconds is about 68 years, so overflow
    /// needs far longer totals than a day.
    /// </summary>
    public int totalinsec { get; set; }
    public int user_id { get; set; }
    public string task_uid { get; set; }
    public string status { get; set; }
}
public class DateProjectWiseTimerEntry  //for retreive
{
    public int id { get; set; }
    public int user_id { get; set; }
    public string date { get; set; }
    public string totalintext { get; set; }
    public int totalinsec { get; set; }
    public string project_uid { get; set; }
    public string section_uid { get; set; }
    public string task_uid { get; set; }
    public string status { get; set; }
    public string created_at { get; set; }
    public string updated_at { get; set; }
}


public class DateProjectWiseTimerEntryAsParam  //for retreive
{
    public int user_id { get; set; }
    public string date { get; set; }
    public string task_uid { get; set; }
}


/// <summary>
/// project has no id property, unlike section and task, so it can only be matched by uid or name.
/// </summary>
public class project
{
    public string name { get; set; }
    public string uid { get; set; }
    public bool selectstatus { get; set; }
    public string PicBoxName { get; set; }

}

public class section
{
    public int id { get; set; }
    public string name { get; set; }
    public string uid { get; set; }
    public string project_uid { get; set; }

    public bool selectstatus { get; set; }
    public string PicBoxName { get; set; }

}
public class task
{
    public int id { get; set; }
    public string name { get; set; }
    public string uid { get; set; }
    public string project_uid { get; set; }
    public string section_uid { get; set; }

    public bool selectstatus { get; set; }
    public string PicBoxName { get; set; }

}

/// <summary>
/// Hours, minutes and seconds are kept as separate strings; nothing here checks that they are
/// numeric or within 0–59.
/// </summary>
public class timerstringtosplite  // for localdb query string
{
    public string _ss { get; set; }
    public string _mm { get; set; }
    public string _hh { get; set; }
}
public class timerstringtospliteproject  // for localdb query string
{
    public string _ssp { get; set; }
    public string _mmp { get; set; }
    public string _hhp { get; set; }
}

public class ProcessEntry  // for app,url,screentitle  process
{
    public int id { get; set; }
    public string date { get; set; }
    public string appName { get; set; }
    public int user_id { get; set; }
    public string appType { get; set; }
    public string appTitle { get; set; }
    /// <summary>
    /// An int total alongside a string counter; the two are not kept in step by this class.
    /// </summary>
    public int total_in_second { get; set; }
    public string url_or_title { get; set; }
    public string counter { get; set; }
    public string appStartime { get; set; }

    public string status { get; set; }
    public string updated_at { get; set; }
    public string created_at { get; set; }

}

public class UserWiseSyncLogEntry
{
    public int user_id { get; set; }
    public int profile_id { get; set; }
    public string activity_type { get; set; }
    public string created_at { get; set; }
    public string last_actitivity_uid { get; set; }
    public int sync_id { get; set; }
    public string status { get; set; }
    public string activity_details { get; set; }

}

/// <summary>
/// One value per user; last_sync_id is an int, like sync_id in UserWiseSyncLogEntry.
/// </summary>
public class UserWiseSyncLastActivity
{
    public int user_id { get; set; }
    public int last_sync_id { get; set; }
}
