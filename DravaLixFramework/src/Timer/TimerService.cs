using System;
using DravaLix.Framework.Abstractions.Timer;
using Xamarin.Forms;

namespace DravaLix.Framework.Timer
{
    /// <summary>
    /// Implements ITimerService interface on the Xamarin.Forms device timer.
    /// </summary>
    /// <seealso cref="ITimerService" />
    public class TimerService : ITimerService
    {
        /// <inheritdoc cref="ITimerService.StartTimer"/>
        public void StartTimer(TimeSpan interval, Func<bool> callback) => Device.StartTimer(interval, callback);
    }
}
