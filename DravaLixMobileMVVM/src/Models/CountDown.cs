/*
 * Counts down to EndDate. On each tick of a device timer it stores the time left in RemainTime and
 * raises Ticked or Completed. Set EndDate before calling Start, because each tick reads it again.
 */
using DravaLix.Framework.Abstractions.DeviceInfo;
using System;

namespace DravaLix.Mobile.MVVM.Models
{
    public class Countdown : BindableBase
    {
        private readonly IDevice iDevice;

        /// <summary>
        /// Compared against DateTime.UtcNow, so this must hold a UTC time or the remaining time
        /// will be off by the local offset.
        /// </summary>
        public DateTime EndDate { get; set; }

        private TimeSpan _remainTime;
        public TimeSpan RemainTime
        {
            get => _remainTime;
            private set => ChangePropertyValue(ref _remainTime, value);
        }

        public event Action Completed;

        public event Action Ticked;

        public Countdown(IDevice iDevice)
        {
            // A null device is rejected at construction, so Start can use iDevice without a check.
            this.iDevice = iDevice ?? throw new ArgumentNullException(nameof(IDevice));
        }

        /// <summary>
        /// seconds is the interval between ticks, and the default is 1. Calling Start again starts
        /// another timer with its own callback.
        /// </summary>
        public void Start(int seconds = 1)
        {
            iDevice.StartTimer(() =>
            {
                RemainTime = EndDate - DateTime.UtcNow;
                // The threshold is more than one second. For example, with 1.5 s left the callback
                // raises Ticked and returns true, and with 0.8 s left it raises Completed and
                // returns false.
                bool hasEnded = RemainTime.TotalSeconds > 1;

                if (hasEnded)
                {
                    Ticked?.Invoke();
                }
                else
                {
                    Completed?.Invoke();
                }

                return hasEnded;
            }, TimeSpan.FromSeconds(seconds));
        }
    }
}
