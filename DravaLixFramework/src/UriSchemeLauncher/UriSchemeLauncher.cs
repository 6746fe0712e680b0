using System.Threading.Tasks;
using DravaLix.Framework.Abstractions.UriSchemeLauncher;
using Xamarin.Essentials;

namespace DravaLix.Framework.UriSchemeLauncher
{
    /// <summary>
    /// Implements IUriSchemeLauncher interface on Xamarin.Essentials.
    /// </summary>
    /// <seealso cref="IUriSchemeLauncher" />
    public class UriSchemeLauncher : IUriSchemeLauncher
    {
        /// <inheritdoc cref="IUriSchemeLauncher.CanOpenAsync"/>
        public Task<bool> CanOpenAsync(string uri) => Launcher.CanOpenAsync(uri);

        /// <inheritdoc cref="IUriSchemeLauncher.OpenAsync"/>
        public Task OpenAsync(string uri) => Launcher.OpenAsync(uri);
    }
}
