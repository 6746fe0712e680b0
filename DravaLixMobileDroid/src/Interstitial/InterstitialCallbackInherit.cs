using Android.Gms.Ads;
using Android.Gms.Ads.Interstitial;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.Droid.Interstitial
{
    /// <summary>
    /// Keeps the loaded interstitial in MainActivity.interstitialAd, where InterstitialAdManager
    /// shows it; a failed load is logged and leaves no ad.
    /// </summary>
    public class InterstitialCallbackInherit : InterstitialAdLoadCallback
    {
        private readonly ILogger iLogger;

        public InterstitialCallbackInherit(ILogger iLogger)
        {
            this.iLogger = iLogger;
        }

        public override void OnAdLoaded(InterstitialAd interstitialAd)
        {
            base.OnAdLoaded(interstitialAd);

            MainActivity.interstitialAd = interstitialAd;
        }

        public override void OnAdFailedToLoad(LoadAdError error)
        {
            base.OnAdFailedToLoad(error);

            MainActivity.interstitialAd = null;
            iLogger?.LogWarning("InterstitialAd failed to load: {Error}", error);
        }
    }
}
