// Stand-in for Xamarin.Essentials.Browser: opening an address records and logs it with the launch mode.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Browser
    {
        public static Task<bool> OpenAsync(Uri uri, BrowserLaunchMode launchMode)
        {
            PlatformRequests.Record($"browser-{launchMode}", uri.ToString());
            return Task.FromResult(true);
        }
    }

    public enum BrowserLaunchMode
    {
        SystemPreferred = 0,
        External = 1
    }
}
