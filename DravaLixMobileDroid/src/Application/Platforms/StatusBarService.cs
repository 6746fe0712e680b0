/*
 * Lets content extend under the status bar, or stops it, by setting or clearing LayoutNoLimits on
 * the current activity's window. Each change is posted to the main thread and not awaited, so it
 * may take effect after the method returns; with no current activity nothing changes.
 */
using Android.Views;
using DravaLix.Framework.Abstractions.MainThread;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using System;
using Xamarin.Essentials;

namespace DravaLix.Mobile.Droid.Application.Platforms
{
    public class StatusBarService : IStatusBarService
    {
        private readonly IMainThread iMainThread;

        public StatusBarService(IMainThread iMainThread)
        {
            this.iMainThread = iMainThread ?? throw new ArgumentNullException(nameof(iMainThread));
        }

        public void UseStatusBarSpace()
           => iMainThread.InvokeOnMainThreadAsync(() => Platform.CurrentActivity?.Window?.SetFlags(WindowManagerFlags.LayoutNoLimits, WindowManagerFlags.LayoutNoLimits));

        public void DoNotUseStatusBarSpace()
            => iMainThread.InvokeOnMainThreadAsync(() => Platform.CurrentActivity?.Window?.ClearFlags(WindowManagerFlags.LayoutNoLimits));
    }
}
