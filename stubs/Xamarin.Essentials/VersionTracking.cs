// Stand-in for Xamarin.Essentials.VersionTracking: the version of the running program.
namespace Xamarin.Essentials
{
    public static class VersionTracking
    {
        public static string CurrentVersion => AppInfo.VersionString;
    }
}
