using System;

/// <summary>
/// Process-wide settings held as static properties; ints read 0 and strings null until assigned.
/// </summary>
public static class SyncInstances
{
    public static int _snapshotInMins { get; set; }
    public static int _uploadDatasync { get; set; }
    public static int _reminder_to_open_in_minute { get; set; }
    public static string _data_store_in_local { get; set; }
    public static int _max_data_store_in_days { get; set; }
    public static int _idle_time { get; set; }
    public static string _snapshot_in_random_time { get; set; }
    public static int _startUploadImages { get; set; }
    public static int _syncDatasync { get; set; }
    public static int _syncProcessync { get; set; }
    public static int _syncSnapShotsync { get; set; }
}

/// <summary>
/// The current project choice, one copy shared by every form; the Section and Task classes below
/// follow the same shape.
/// </summary>
public static class SelectedProject
{
    public static string _name { get; set; }
    public static string _uid { get; set; }
    public static bool _selectstatus { get; set; }
    public static string _PicBoxName { get; set; }
}
public static class SelectedSection
{
    public static string _name { get; set; }
    public static string _uid { get; set; }
    public static bool _selectstatus { get; set; }
    public static string _PicBoxName { get; set; }

}
public static class SelectedTask
{
    public static string _name { get; set; }
    public static string _uid { get; set; }
    public static bool _selectstatus { get; set; }
    public static string _PicBoxName { get; set; }

}
/// <summary>
/// Shared timer and folder state; there is one copy per process, so every form sees the same
/// values.
/// </summary>
public static class GlobalFormValue
{
    public static string _StopWatchTime { get; set; }
    public static bool _timerStatus { get; set; }
    public static int _timerInt { get; set; }
    public static string _today { get; set; }
    public static string _todayInitial { get; set; }

    public static string _folderSetup { get; set; }
    public static string _userFolder { get; set; }
    public static string _userFullImageFolder { get; set; }
    public static string _userThumbImageFolder { get; set; }

    //Office Time

    public static int _idleCounter { get; set; }
    public static int _officeStart { get; set; }
    public static int _officeEnd { get; set; }
    public static  bool _closeButtonActive { get; set; }

    public static int stepno { get; set; }

    public static bool process_running { get; set; }
    
    public static bool allowed_to_upload { get; set; }

}
/// <summary>
/// Separate from GlobalFormValue, so the project timer and the form timer hold independent values.
/// </summary>
public static class GlobalProjectValue
{
    public static string _taskuid { get; set; }
    public static string _stopWatchTime { get; set; }
    public static bool _timerStatus { get; set; }
    public static int _timerInt { get; set; }
}

/// <summary>
/// Times are held as strings, so any arithmetic on them needs parsing first.
/// </summary>
public class ProjectWiseTime {
    public int _ProjectWiseID { get; set; }
    public string _Date { get; set; }
    public string _Oldtime { get; set; }
    public string _Currenttime { get; set; }
}

public class TodayWorkDetails
{
    public int _totaltimeinsec { get; set; }
    public string _totaltimeintext { get; set; }
    public string _date { get; set; }
}

public static class RandomCounter
{
    public static int _startSec { get; set; }

    public static int _keyboardCount { get; set; }
    public static int _mouseCount { get; set; }

    public static int _last_second_count_while_snap { get; set; }
}

public static class InstanceProcess
{
    public static string _processName { get; set; }
    public static string _processTitle { get; set; }
    public static string _processTimer { get; set; }

    public static int _processTimer_second { get; set; }
    public static string _needAdd { get; set; }

    public static int _saveCounter { get; set; }

    public static string _procesChanges { get; set; }

    public static string _oldProcessName { get; set; }
    public static String _oldProcessTitle { get; set; }

    /// <summary>
    /// DateTime.Now.ToString uses the current culture. ':' and '/' become '.', which Windows
    /// rejects in neither case in file names, while other culture separators stay as they are.
    /// </summary>
    public static string GetDateTime()
    {
        string formatedDate = DateTime.Now.ToString().Replace(":", ".").Replace("/", ".");
        return formatedDate;
    }
}

public static class PopUpInstance
{
    public static string _currentInstance { get; set; }
    public static bool _confirmOpened { get; set; }

}

public static class OnTopLocation
{
    public static int _x { get; set; }
    public static int _y { get; set; }
    public static int h_x { get; set; }
    public static int h_y { get; set; }

    public static bool _isviewed { get; set; }

    public static bool _mainformtopmost { get; set; }
    public static bool _show_hide_status { get; set; }
}
