namespace LORREVEX.Options
{
    /// <summary>
    ///  Weight of a log entry.
    /// </summary>
    public enum LogLevel
    {
        Debug,
        Info,
        Warning,
        Error
    }
}
