namespace DravaLix.Framework.Abstractions.DeviceInfo
{
    /// <summary>
    /// Facts about the device.
    /// </summary>
    public interface IDeviceInfo
    {
        bool IsDarkMode { get; }
    }
}
