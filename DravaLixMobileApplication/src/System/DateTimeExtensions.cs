namespace System
{
    /// <summary>
    /// Date helpers the application services call.
    /// </summary>
    public static class DateTimeExtensions
    {
        /// <summary>
        /// The UTC time of a Unix timestamp in seconds.
        /// </summary>
        public static DateTime FromUnixTimeSeconds(long seconds) => DateTimeOffset.FromUnixTimeSeconds(seconds).UtcDateTime;

        /// <summary>
        /// The last moment of the last day of the month of source, keeping its kind.
        /// </summary>
        public static DateTime GetLastDayOfMonth(this DateTime source)
            => new DateTime(source.Year, source.Month, 1, 0, 0, 0, source.Kind).AddMonths(1).AddTicks(-1);
    }
}
