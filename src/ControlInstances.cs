public static class ControlInstances
{
    public static string _activityBar { get; set; }
    /// <summary>
    /// Both flags start false until set, and nothing here persists them.
    /// </summary>
    public static bool _lanchAtLogin { get; set; }
    public static bool _autoStart { get; set; }

}
