/// <summary>
/// Paths are null until assigned; nothing here checks that they exist or end with a separator.
/// </summary>
public static class FileManagement
{
    public static string _appDatabase { get; set; }
    public static string _appFolder { get; set; }
    public static string _userFolder { get; set; }
}
