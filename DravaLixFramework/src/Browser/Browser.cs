using System;
using System.Threading.Tasks;
using DravaLix.Framework.Abstractions.Browser;
using DravaLix.Framework.Abstractions.Browser.Dtos;

namespace DravaLix.Framework.Browser
{
    /// <summary>
    /// Implements IBrowser interface on Xamarin.Essentials; an address without a launch mode opens
    /// in the system-preferred browser.
    /// </summary>
    /// <seealso cref="IBrowser" />
    public class Browser : IBrowser
    {
        /// <inheritdoc cref="IBrowser.OpenAsync(string)"/>
        public Task OpenAsync(string uri) => OpenAsync(new Uri(uri), BrowserLaunchMode.SystemPreferred);

        /// <inheritdoc cref="IBrowser.OpenAsync(string, BrowserLaunchMode)"/>
        public Task OpenAsync(string uri, BrowserLaunchMode launchMode) => OpenAsync(new Uri(uri), launchMode);

        /// <inheritdoc cref="IBrowser.OpenAsync(Uri)"/>
        public Task OpenAsync(Uri uri) => OpenAsync(uri, BrowserLaunchMode.SystemPreferred);

        /// <inheritdoc cref="IBrowser.OpenAsync(Uri, BrowserLaunchMode)"/>
        public Task OpenAsync(Uri uri, BrowserLaunchMode launchMode) =>
            Xamarin.Essentials.Browser.OpenAsync(uri, launchMode == BrowserLaunchMode.External
                ? Xamarin.Essentials.BrowserLaunchMode.External
                : Xamarin.Essentials.BrowserLaunchMode.SystemPreferred);
    }
}
