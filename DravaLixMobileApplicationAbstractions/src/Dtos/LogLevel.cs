/*
 * Log severity levels, numbered from 0 for Trace up to 4 for CRITICAL.
 */
namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public enum LogLevel
    {
        Trace,
        Info,
        Warning,
        Error,
        CRITICAL
    }
}
