// Stand-in for the Android animation ticker: signals every 16 ms on the main thread of the platform-services stand-in.
using System;
using System.Threading;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    internal class PlatformTicker : Ticker
    {
        private static readonly TimeSpan Frame = TimeSpan.FromMilliseconds(16);
        private readonly PlatformServices platformServices;
        private Timer timer;

        public PlatformTicker(PlatformServices platformServices)
        {
            this.platformServices = platformServices;
        }

        protected override void EnableTimer()
        {
            timer?.Dispose();
            timer = new Timer(_ => platformServices.BeginInvokeOnMainThread(() => SendSignals()), null, Frame, Frame);
        }

        protected override void DisableTimer()
        {
            timer?.Dispose();
            timer = null;
        }
    }
}
