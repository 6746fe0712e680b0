using DravaLix.Framework.Abstractions.AppVersion;
using Xamarin.Essentials;

namespace DravaLix.Framework.AppVersion
{
    /// <summary>
    /// Implements IAppVersion interface on Xamarin.Essentials.
    /// </summary>
    /// <seealso cref="IAppVersion" />
    public class AppVersion : IAppVersion
    {
        /// <inheritdoc cref="IAppVersion.CurrentVersion"/>
        public string CurrentVersion => VersionTracking.CurrentVersion;
    }
}
