using System.Threading.Tasks;
using DravaLix.Framework.Abstractions.LaunchDiscord;

namespace DravaLix.Framework.LaunchDiscord
{
    /// <summary>
    /// Implements ILauncher interface on Xamarin.Essentials.
    /// </summary>
    /// <seealso cref="ILauncher" />
    public class Launcher : ILauncher
    {
        /// <inheritdoc cref="ILauncher.OpenAsync"/>
        public Task OpenAsync(string uri) => Xamarin.Essentials.Launcher.OpenAsync(uri);
    }
}
