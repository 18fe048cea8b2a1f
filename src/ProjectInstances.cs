public static class ProjectInstances
{
    public static int _selectedProjectId { get; set; }
    public static string _selectedProjectName { get; set; }
    /// <summary>
    /// Held as a string, so it must be parsed before any arithmetic.
    /// </summary>
    public static string _correntTotalSec { get; set; }
    public static string _currentProjectTimerText { get; set; }

}
