/*
 * Shows the shared smart banner view on Android as an ad manager banner. When an element is first
 * attached, OnElementChanged finds the ad unit id for the current culture and the element's AdUnit
 * key, builds a request with app keywords, picks the sizes and starts loading. The banner becomes
 * the native control only when the listener reports a load, and a failed load can hide the
 * element. The disposed flag and the cleared adView keep those late callbacks away from a disposed
 * renderer.
 */
using Android.Content;
using Android.Gms.Ads;
using Android.Gms.Ads.AdManager;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.MVVM.Views.Views;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Linq;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DravaLix.Mobile.MVVM.Views.Views.AdSmartBannerView), typeof(DravaLix.Mobile.Droid.Renders.AdSmartBannerViewRenderer))]
namespace DravaLix.Mobile.Droid.Renders
{
    public class AdSmartBannerViewRenderer : ViewRenderer<AdSmartBannerView, AdManagerAdView>, IDisposable
    {
        private AdManagerAdView? adView;
        private readonly IOptionsMonitor<AdOptions> iAdOptions;
        private readonly ILocalization iLocalization;
        private readonly ILogger iLogger;
        private bool disposed;

        public AdSmartBannerViewRenderer(Context context) : base(context)
        {
            // Dependencies come from the service locator; a null result stops construction with
            // the missing service's type name.
            iAdOptions = ServiceLocator.Resolve<IOptionsMonitor<AdOptions>>() ?? throw new ArgumentNullException(nameof(IOptionsMonitor<AdOptions>));
            iLocalization = ServiceLocator.Resolve<ILocalization>() ?? throw new ArgumentNullException(nameof(ILocalization));
            iLogger = ServiceLocator.Resolve<ILogger<AdSmartBannerViewRenderer>>() ?? throw new ArgumentNullException(nameof(ILogger));
        }

        ~AdSmartBannerViewRenderer()
        {
            Dispose(false);
        }

        public new void Dispose() 
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected override void Dispose(bool disposing)
        {
            // Both the finalizer path and an explicit Dispose reach this method, so a second call
            // returns at once.
            if (disposed) return;

            if (disposing)
            {
                // With the field cleared, the load callback's null check skips SetNativeControl
                // when a load finishes after disposal.
                adView = null;
            }

            base.Dispose(disposing);
            disposed = true;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<AdSmartBannerView> e)
        {
            base.OnElementChanged(e);

            var localization = iLocalization.Current;

            // The unit ids are chosen by an exact culture name match; if the current culture has
            // no entry, no ad view is created.
            var adMobUnitIds = iAdOptions.CurrentValue.AdMobUnitIds.FirstOrDefault(x => x.Culture == localization.CultureName);
            if (adMobUnitIds is null)
            {
                return;
            }

            string? adUnitId = null;
            var adUnitAvailable = Element != null && !string.IsNullOrWhiteSpace(Element.AdUnit) && adMobUnitIds.AdUnits.TryGetValue(Element.AdUnit, out adUnitId);
            // An ad is built only on the first attachment (no old element), and only when the
            // AdUnit key exists in the culture's unit map; re-attachments and unknown keys leave
            // the renderer empty.
            if (e.OldElement != null || !adUnitAvailable || string.IsNullOrWhiteSpace(Element.AdUnit))
            {
                return;
            }

            // The keywords tag the request with the platform and the app version; for example,
            // version 2.4.0 gives "app:2.4.0".
            var adRequestBuilder = new AdManagerAdRequest.Builder()
                .AddKeyword("app:android")
                .AddKeyword("app:" + Xamarin.Essentials.VersionTracking.CurrentVersion);

            adView = new AdManagerAdView(Context)
            {
                AdUnitId = adUnitId,
                AdListener = new AdSmartBannerListener()
                {
                    OnAdLoadedEvent = () =>
                    {
                        if (adView != null && !disposed)
                        {
                            // The banner becomes the native control only after a successful load,
                            // so nothing is shown while the ad is loading.
                            SetNativeControl(adView);
                        }
                    },
                    OnAdFailedToLoadEvent = (int code) =>
                    {
                        if (!disposed && Element != null && Element.AdCollapseOnFailedLoad)
                        {
                            // Network errors are not logged, but they still collapse the element
                            // below.
                            if (code != AdRequest.ErrorCodeNetworkError)
                            {
                                iLogger.LogWarning($"Could not load Ad for AdUnit '{Element.AdUnit}'. Error code: {code}");
                            }
                            Element.IsVisible = false;
                        }
                    }
                }
            };

            // The footer offers two sizes and the ad server picks one; other units use the
            // element's own width and height.
            if (Element.AdUnit == "footer")
            {
                // Adapted to Footer, show banner and more detailed information if exist
                adView.SetAdSizes(new AdSize(320, 50), new AdSize(360, 70));
            }
            else
            {
                var adSize = new AdSize(Element.AdWidth, Element.AdHeight);
                adView.SetAdSizes(adSize);
            }

            AdRequest adRequest = adRequestBuilder.Build();
            adView.LoadAd(adRequest);

            adView.LayoutParameters = new Android.Views.ViewGroup.LayoutParams(Android.Views.ViewGroup.LayoutParams.MatchParent, Android.Views.ViewGroup.LayoutParams.MatchParent);
        }
    }

    /// <summary>
    /// Passes the SDK's listener callbacks on to assignable delegates, so the renderer can handle
    /// them in lambdas.
    /// </summary>
    public class AdSmartBannerListener : AdListener
    {
        public Action<int>? OnAdFailedToLoadEvent { get; set; }
        public Action? OnAdLoadedEvent { get; set; }

        public void OnAdFailedToLoad(int errorCode)
        {
            OnAdFailedToLoadEvent?.Invoke(errorCode);
        }

        public override void OnAdFailedToLoad(LoadAdError error)
        {
            // A null error is reported as code 0.
            OnAdFailedToLoad(error?.Code ?? 0);
        }

        public override void OnAdLoaded()
        {
            OnAdLoadedEvent?.Invoke();
        }
    }
}
