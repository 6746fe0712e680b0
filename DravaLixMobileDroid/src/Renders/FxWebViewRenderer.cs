/*
 * Hosts the FXWebView element in a native Android WebView with JavaScript on and scroll bars
 * hidden, and takes link handling away from the WebView itself. A touch listener feeds events to a
 * gesture detector whose single-tap handler passes tapped links and images to Launcher. The
 * WebViewClient cancels every navigation and hands its URL to the element's OnNavigating on the
 * main thread. After each page load the client sizes the element to the page's content height.
 * Both helpers reach the element or native view only through weak references, and the background
 * colour follows the element's BackgroundColor.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using DravaLix.Mobile.MVVM.Views.Controls;
using System;
using Android.Webkit;
using Xamarin.Essentials;
using Xamarin.Forms.Platform.Android;
using Application = Android.App.Application;
using String = Java.Lang.String;
using WebView = Android.Webkit.WebView;
using DravaLix.Framework.Abstractions.MainThread;
using DravaLix.Framework.Abstractions.Services;
using System.Threading.Tasks;
using Binding = Xamarin.Forms.Binding;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DravaLix.Mobile.MVVM.Views.Controls.FXWebView), typeof(DravaLix.Mobile.Droid.Renders.FxWebViewRenderer))]
namespace DravaLix.Mobile.Droid.Renders
{
    public class FxWebViewRenderer : WebViewRenderer
    {
        /// <summary>
        /// Resolved once per renderer and handed to the WebViewClient so that navigation callbacks
        /// can be run on the main thread.
        /// </summary>
        private readonly IMainThread iMainThread;

        public FxWebViewRenderer(Context context) : base(context)
        {
            // If the locator yields null the renderer cannot be constructed; the
            // ArgumentNullException carries the interface name.
            iMainThread = ServiceLocator.Resolve<IMainThread>() ?? throw new ArgumentNullException(nameof(IMainThread));
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);

            // Setup runs only when an FXWebView is attached with no previous element, so a
            // renderer moved from one element to another keeps the client and listener built for
            // the first one.
            if (e.NewElement is FXWebView fxWebView && e.OldElement == null)
            {
                Control.VerticalScrollBarEnabled = false;
                Control.HorizontalScrollBarEnabled = false;
                
                if (Control.Settings != null)
                {
                    Control.Settings.JavaScriptEnabled = true;
                    Control.Settings.JavaScriptCanOpenWindowsAutomatically = true;
                }
                
                // Sets the initial colour; later changes arrive through OnElementPropertyChanged.
                Control.SetBackgroundColor(Element.BackgroundColor.ToAndroid());
                // Weak references keep the native client and listener from holding the Forms
                // element or view alive; they stop acting once the target is collected.
                Control.SetWebViewClient(new ExtendedWebViewClient(new WeakReference<FXWebView>(fxWebView), iMainThread));
                Control.SetOnTouchListener(new ExtendedOnTouchListener(Context, new WeakReference<WebView>(Control)));
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == nameof(Element.BackgroundColor))
            {
                Control.SetBackgroundColor(Element.BackgroundColor.ToAndroid());
            }
        }
        
        // https://github.com/xamarin/Xamarin.Forms/issues/4191
        // If you need to open hrefs with Intent.ACTION_VIEW, e.i., through "android" intents, you have to use another handler, like this one:
        private class FxSimpleOnGestureListener : GestureDetector.SimpleOnGestureListener
        {
            private readonly WeakReference<WebView> webView;

            public FxSimpleOnGestureListener(WeakReference<WebView> webView)
            {
                this.webView = webView;
            }

            /// <summary>
            /// Returning true consumes the tap; the default branch defers to the base listener for
            /// anything that is not a link or an image.
            /// </summary>
            public override bool OnSingleTapUp(MotionEvent e)
            {
                if (!webView.TryGetTarget(out WebView nativeWebView))
                {
                    return base.OnSingleTapUp(e);
                }
                
                // result?.Type is null when there is no hit result, and that case falls into the
                // default branch.
                var result = nativeWebView.GetHitTestResult();

                switch (result?.Type)
                {
                    case HitTestResult.AnchorType:
                    case HitTestResult.ImageType:
                    case HitTestResult.ImageAnchorType:
                    {
                        // For these types Extra is the target itself. The open is not awaited and
                        // its outcome is ignored.
                        Launcher.TryOpenAsync(result.Extra);
                        return true;
                    }

                    case HitTestResult.SrcImageAnchorType:
                    {
                        // For this type Extra holds the image source rather than the link, so the
                        // href is read from the focused node instead. The tap is consumed even
                        // when no href is found.
                        string href = GetUrlSolvingWebViewIssue(nativeWebView);

                        if (!string.IsNullOrWhiteSpace(href))
                        {
                            Launcher.TryOpenAsync(href);
                        }

                        return true;
                    }

                    default:
                        return base.OnSingleTapUp(e);
                }
            }

            /// <summary>
            /// This method is needed because HrefBackupUpdated is not fix in https://bugs.chromium.org/p/chromium/issues/detail?id=904535
            /// </summary>
            private string GetUrlSolvingWebViewIssue(WebView nativeWebView)
            {
                Message focusMessage = new Handler().ObtainMessage();
                nativeWebView.RequestFocusNodeHref(focusMessage);

                // RequestFocusNodeHref fills the message's data bundle with the node's link under
                // the "url" key; a missing bundle yields null, which the caller treats as no link.
                return focusMessage.Data?.GetString("url");
            }
        }
        
        private class ExtendedOnTouchListener : Java.Lang.Object, View.IOnTouchListener
        {
            private readonly GestureDetector gestureDetector;

            public ExtendedOnTouchListener(Context context, WeakReference<WebView> webView)
            {
                gestureDetector = new GestureDetector(context, new FxSimpleOnGestureListener(webView));
            }

            public bool OnTouch(View view, MotionEvent e)
            {
                // The detector's result decides whether the event is consumed; events it does not
                // consume continue to the WebView's own touch handling.
                return gestureDetector.OnTouchEvent(e);
            }
        }

        private class ExtendedWebViewClient : WebViewClient
        {
            private readonly WeakReference<FXWebView> fxWebView;
            private readonly IMainThread iMainThread;

            public ExtendedWebViewClient(WeakReference<FXWebView> fxWebView, IMainThread iMainThread)
            {
                this.fxWebView = fxWebView;
                this.iMainThread = iMainThread;
            }

            /// <summary>
            /// Polls ContentHeight every 100 ms while it is zero, at most 30 times (about 3
            /// seconds), then copies whatever value it has, possibly still 0, into the element's
            /// HeightRequest. If the element has been collected, only the base call runs. Because
            /// the method is async void, any exception has to be caught here or it would escape
            /// onto the UI context.
            /// </summary>
            public override async void OnPageFinished(WebView view, string url)
            {
                FXWebView webView;

                try
                {
                    if (fxWebView.TryGetTarget(out webView))
                    {
                        int tries = 30;

                        while (view.ContentHeight == 0 && tries-- > 0)
                        {
                            await Task.Delay(100);
                        }

                        webView.HeightRequest = view.ContentHeight;
                    }

                    base.OnPageFinished(view, url);
                }
                catch (Exception)
                {
                    //Workaround for "The View 'webView' has not been measured"
                }
            }

            /// <summary>
            /// Returns true in every case, so the WebView never loads a navigation itself. The URL
            /// goes to the element only on API 24 (N) and above, and older versions are left to the
            /// string overload.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
            {
                if (Build.VERSION.SdkInt >= BuildVersionCodes.N &&
                    fxWebView.TryGetTarget(out FXWebView webView) &&
                    request != null)
                {
                    OpenBrowser(webView, request.Url?.ToString());
                }

                return true;
            }

            [Obsolete("This will be called on Android 23 or lower.")]
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                // The SDK check mirrors the other overload, so only one of the two ever forwards a
                // given navigation.
                if (Build.VERSION.SdkInt < BuildVersionCodes.N && fxWebView.TryGetTarget(out FXWebView webView))
                {
                    OpenBrowser(webView, url);
                }

                return true;
            }

            private void OpenBrowser(FXWebView webView, string url)
            {
                if (webView != null)
                {
                    // The element's OnNavigating is started on the main thread. The task from
                    // InvokeOnMainThreadAsync is not awaited, so this callback returns at once.
                    iMainThread.InvokeOnMainThreadAsync(async () => await webView.OnNavigating(new Uri(url)));
                }
            }
        }
    }
}
