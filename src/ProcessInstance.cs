using System.Windows.Forms;



/// <summary>
/// Static, so one set of values is shared process-wide and each assignment replaces the last.
/// </summary>
public static class ProcessInstance
{
    public static string date { get; set; }
    public static string appName { get; set; }
    public static string appType { get; set; }
    public static string appTitle { get; set; }
    public static string url_or_title { get; set; }
}
