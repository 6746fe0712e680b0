/*
 * Application class the Android runtime creates through the JNI handle constructor; it is marked
 * non-debuggable and adds no behaviour.
 */
using Android.App;
using Android.Runtime;
using System;

namespace DravaLix.Mobile.Droid
{
    [Application(Debuggable = false)]
    public class MainApplication : Android.App.Application
    {
        public MainApplication(IntPtr handle, JniHandleOwnership transfer)
          : base(handle, transfer)
        {
        }
    }
}
