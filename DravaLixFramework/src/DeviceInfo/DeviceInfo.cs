using DravaLix.Framework.Abstractions.DeviceInfo;
using Xamarin.Essentials;

namespace DravaLix.Framework.DeviceInfo
{
    /// <summary>
    /// Implements IDeviceInfo interface on Xamarin.Essentials.
    /// </summary>
    /// <seealso cref="IDeviceInfo" />
    public class DeviceInfo : IDeviceInfo
    {
        /// <inheritdoc cref="IDeviceInfo.IsDarkMode"/>
        public bool IsDarkMode => AppInfo.RequestedTheme == AppTheme.Dark;
    }
}
