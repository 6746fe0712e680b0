// Stand-in for Xamarin.Essentials.DeviceInfo: this machine stands for an Android device; the version is the OS version.
using System;

namespace Xamarin.Essentials
{
    public static class DeviceInfo
    {
        public static DevicePlatform Platform => DevicePlatform.Android;

        public static string VersionString => Environment.OSVersion.Version.ToString();
    }
}
