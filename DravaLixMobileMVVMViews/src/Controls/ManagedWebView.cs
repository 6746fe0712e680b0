/*
 * Extends the Xamarin.Forms WebView so that subscribers to Loaded are notified each time the
 * view's parent changes.
 */
using System;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public class ManagedWebView : WebView
    {
        public EventHandler OnAdLoaded;
        public event EventHandler Loaded;

        public ManagedWebView()
        {
            
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            // Raised after the base handling, on every parent change, including when the view is
            // removed and its parent becomes null.
            Loaded?.Invoke(this, EventArgs.Empty);
        }
    }
}
