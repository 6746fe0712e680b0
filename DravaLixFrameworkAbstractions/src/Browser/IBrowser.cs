/*
 * Opens an address given as text or Uri, with or without a launch mode; Browser parses text with
 * new Uri.
 */
using System;
using System.Threading.Tasks;
using DravaLix.Framework.Abstractions.Browser.Dtos;

namespace DravaLix.Framework.Abstractions.Browser
{
    /// <summary>
    /// Opens web addresses.
    /// </summary>
    public interface IBrowser
    {
        Task OpenAsync(string uri);

        Task OpenAsync(string uri, BrowserLaunchMode launchMode);

        Task OpenAsync(Uri uri);

        Task OpenAsync(Uri uri, BrowserLaunchMode launchMode);
    }
}
