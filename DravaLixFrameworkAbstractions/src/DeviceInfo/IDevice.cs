using System;

namespace DravaLix.Framework.Abstractions.DeviceInfo
{
    /// <summary>
    /// Device services such as a repeating timer on the main thread.
    /// </summary>
    public interface IDevice
    {
        /// <summary>
        /// Calls <paramref name="callback"/> every <paramref name="interval"/> while it returns true.
        /// </summary>
        void StartTimer(Func<bool> callback, TimeSpan interval);
    }
}
