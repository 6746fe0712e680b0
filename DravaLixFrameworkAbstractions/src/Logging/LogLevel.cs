namespace DravaLix.Framework.Abstractions.Logging
{
    /// <summary>
    /// Level at which a framework service (such as performance monitoring) reports its work; None
    /// turns the reporting off.
    /// </summary>
    public enum LogLevel
    {
        Trace,
        Debug,
        Information,
        Warning,
        Error,
        Critical,
        None
    }
}
