public static class TimerInstance
{
    /// <summary>
    /// A plain int with no enum; it is 0 until first assigned.
    /// </summary>
    public static int _currentState { get; set; }
}
