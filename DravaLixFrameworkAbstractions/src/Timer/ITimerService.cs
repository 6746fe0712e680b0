using System;

namespace DravaLix.Framework.Abstractions.Timer
{
    /// <summary>
    /// Repeating timer: the callback runs every interval while it returns true.
    /// </summary>
    public interface ITimerService
    {
        void StartTimer(TimeSpan interval, Func<bool> callback);
    }
}
