using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using Xamarin.Essentials;

namespace DravaLix.Mobile.Droid.Application.Platforms
{
    public class AppEnvironment : IAppEnvironment
    {
        /// <summary>
        /// Builds of the beta channel carry "beta" in their version name.
        /// </summary>
        public bool IsBetaChannel => AppInfo.VersionString?.IndexOf("beta", System.StringComparison.OrdinalIgnoreCase) >= 0;
    }
}
