using System;
using DravaLix.Framework.Abstractions.DeviceInfo;

namespace DravaLix.Framework.DeviceInfo
{
    /// <summary>
    /// Implements IDevice interface on the Xamarin.Forms device timer.
    /// </summary>
    /// <seealso cref="IDevice" />
    public class Device : IDevice
    {
        /// <inheritdoc cref="IDevice.StartTimer"/>
        public void StartTimer(Func<bool> callback, TimeSpan interval) => Xamarin.Forms.Device.StartTimer(interval, callback);
    }
}
