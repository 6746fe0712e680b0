// Stand-in for Xamarin.Essentials.AppInfo: the running program's name and version, the light theme of this plain device, and the request to open its settings (recorded).
using System.Reflection;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        public static string PackageName => (Assembly.GetEntryAssembly() ?? typeof(AppInfo).Assembly).GetName().Name;

        public static string VersionString => (Assembly.GetEntryAssembly() ?? typeof(AppInfo).Assembly).GetName().Version?.ToString(3) ?? "1.0.0";

        public static AppTheme RequestedTheme => AppTheme.Light;

        public static void ShowSettingsUI() => PlatformRequests.Record("settings", PackageName);
    }
}
