namespace DravaLix.Framework.Abstractions.CrashReporting
{
    /// <summary>
    /// Crash reports of the app.
    /// </summary>
    public interface ICrashReporting
    {
        /// <summary>
        /// Sends the reports of earlier crashes that were not sent yet.
        /// </summary>
        void SendUnsentReports();
    }
}
