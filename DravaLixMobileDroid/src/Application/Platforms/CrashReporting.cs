using DravaLix.Framework.Abstractions.CrashReporting;
using Firebase.Crashlytics;

namespace DravaLix.Mobile.Droid.Application.Platforms
{
    public class CrashReporting : ICrashReporting
    {
        /// <summary>
        /// Crashlytics sends the reports of earlier runs that are still on the device.
        /// </summary>
        public void SendUnsentReports()
        {
            FirebaseCrashlytics.Instance.SendUnsentReports();
        }
    }
}
