/*
 * Checks that TimerService.StartTimer keeps calling its callback every 10 ms while the callback
 * returns true, and stops after the first false.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DravaLix.Framework.Timer;
using Xamarin.Forms.Platform.Android;

namespace DravaLix.Tests.Framework
{
    public class TimerTests
    {
        public TimerTests()
        {
            // xUnit runs the constructor before each test, so the platform services are installed
            // before any timer starts.
            PlatformServices.Install();
        }

        [Fact]
        public async Task StartTimer_RepeatsWhileTheCallbackReturnsTrue_ThenStops()
        {
            int ticks = 0;
            var third = new TaskCompletionSource<bool>();

            new TimerService().StartTimer(TimeSpan.FromMilliseconds(10), () =>
            {
                int count = Interlocked.Increment(ref ticks);
                if (count == 3)
                {
                    third.TrySetResult(true);
                }

                // Counts 1 and 2 return true and the timer continues; count 3 returns false and
                // should be the last tick.
                return count < 3;
            });

            // The 5-second delay bounds the wait, so a timer that never fires fails the assert
            // instead of hanging the run.
            Assert.Same(third.Task, await Task.WhenAny(third.Task, Task.Delay(TimeSpan.FromSeconds(5))));
            // The extra 100 ms spans about ten more intervals, so a fourth tick would show up in
            // the count below.
            await Task.Delay(100);
            Assert.Equal(3, Volatile.Read(ref ticks));
        }
    }
}
