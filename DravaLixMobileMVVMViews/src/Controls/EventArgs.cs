using System;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    /// <summary>
    /// Event data carrying one value of type T (the address a web view is about to open).
    /// </summary>
    public class EventArgs<T> : EventArgs
    {
    }
}
