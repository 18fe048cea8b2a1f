using System;

/// <summary>
/// In the global namespace this name wins over System.Version from using System; write
/// System.Version for the framework type.
/// </summary>
public static class Version
{
    public static string _versionNumber { get; set; }
    public static string _vrealNumber { get; set; }
    public static string _SoftwareName { get; set; }
    public static string _releaseDate { get; set; }
    public static string _companyName { get; set; }
    public static string _companyAddress { get; set; }
    public static string _startTime { get; set; }
    public static string _apiurl { get; set; }
    public static string _url { get; set; }

}
