public static class LoginUser
{
    public static string loginname;
    /// <summary>
    /// A public field that can be set directly; IsAuthorized only reads it and is independent of
    /// LoggedIn.
    /// </summary>
    public static bool isAuthorized;

    public static bool IsAuthorized
    {
        get
        {
            return isAuthorized;
        }
    }

    public static bool LoggedIn
    { get; set; }
    public static int UserId
    { get; set; }
    public static string UserName
    { get; set; }
    public static string FullName
    { get; set; }
    public static string EmailAddr
    { get; set; }
    public static string Designation
    { get; set; }
    public static string Uid
    { get; set; }
    public static string Token
    { get; set; }
}
