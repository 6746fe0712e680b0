using System;
using System.Threading;
using Xamarin.Essentials;

namespace DravaLix.Mobile.Droid.Services.Externals
{
    /// <summary>
    /// Watches the main thread from a background thread: a tick is posted to the main thread and,
    /// when it has not run after the timeout, the listener is told once per hang.
    /// </summary>
    public class AnrWatchDog
    {
        private const int DefaultAnrTimeout = 5000;

        private readonly int timeoutInterval;
        private IAnrListener anrListener;
        private Thread thread;
        private volatile bool stopped;

        public AnrWatchDog() : this(DefaultAnrTimeout)
        {
        }

        public AnrWatchDog(int timeoutInterval)
        {
            this.timeoutInterval = timeoutInterval;
        }

        public AnrWatchDog SetAnrListener(IAnrListener listener)
        {
            anrListener = listener;
            return this;
        }

        public AnrWatchDog Start()
        {
            if (thread == null)
            {
                thread = new Thread(Run) { IsBackground = true, Name = "|ANR-WatchDog|" };
                thread.Start();
            }

            return this;
        }

        public void Stop() => stopped = true;

        private void Run()
        {
            while (!stopped)
            {
                var ticked = new ManualResetEventSlim();
                MainThread.BeginInvokeOnMainThread(ticked.Set);

                if (!ticked.Wait(timeoutInterval) && !stopped)
                {
                    anrListener?.OnAppNotResponding(new AnrError(timeoutInterval));
                    // One report per hang: the next check starts once the main thread runs again.
                    ticked.Wait();
                }

                Thread.Sleep(timeoutInterval);
            }
        }

        public interface IAnrListener
        {
            void OnAppNotResponding(AnrError error);
        }
    }

    /// <summary>
    /// The main thread did not answer within the watchdog's timeout.
    /// </summary>
    public class AnrError : Exception
    {
        public AnrError(int duration) : base($"Application Not Responding for at least {duration} ms.")
        {
            Source = "main";
        }
    }
}
