// Stand-in for Xamarin.Essentials.Launcher: any absolute address can be opened; opening records and logs it.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Launcher
    {
        /// <summary>
        /// True for any absolute address; the library checks whether an app handles its scheme.
        /// </summary>
        public static Task<bool> CanOpenAsync(string uri) => Task.FromResult(Uri.TryCreate(uri, UriKind.Absolute, out _));

        public static Task OpenAsync(string uri)
        {
            if (!Uri.TryCreate(uri, UriKind.Absolute, out Uri address))
            {
                throw new UriFormatException($"'{uri}' is not an absolute address.");
            }

            PlatformRequests.Record("launch", address.ToString());
            return Task.CompletedTask;
        }

        public static async Task<bool> TryOpenAsync(string uri)
        {
            if (!await CanOpenAsync(uri))
            {
                return false;
            }

            await OpenAsync(uri);
            return true;
        }
    }
}
