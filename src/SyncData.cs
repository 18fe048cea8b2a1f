using System.Collections.Generic;
using Ixnelix;

/// <summary>
/// Groups a token with the project, section, task, timer and snapshot lists.
/// </summary>
internal class SyncData
{
    public string Token { get; set; }
    public List<ProjectEntry> Projects { get; set; }
    public List<SectionEntry> Sections { get; set; }
    public List<TaskEntry> Tasks { get; set; }
    public List<DateWiseTimerEntry> DateWiseTimer { get; set; }
    public List<DateProjectWiseTimerEntry> ProjectWiseTimes { get; set; }
    public List<SnapshotEntry> SnapshotList { get; set; }
}
/// <summary>
/// Groups a token, an activity uid, the last sync-log entry and the process timers.
/// </summary>
internal class SyncProcessDatas
{
    public string Token { get; set; }
    public string ACT_uid { get; set; }
    public UserWiseSyncLogEntry UserWiseLast { get; set; }
    public List<ProcessEntry> ProcesTimer { get; set; }
}

public class UserSync
{
    public string Id { get; set; }
    public string Name { get; set; }
}
