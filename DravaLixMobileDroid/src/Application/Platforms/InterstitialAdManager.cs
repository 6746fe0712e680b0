/*
 * Shows the interstitial ad kept in MainActivity's static field on the current foreground
 * activity, but only when that ad was loaded for the requested ad unit.
 */
using Android.Gms.Ads;
using Android.Gms.Ads.Interstitial;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using Microsoft.Extensions.Logging;
using System;
using Xamarin.Essentials;

namespace DravaLix.Mobile.Droid.Application.Platforms
{
    public class InterstitialAdManager : IInterstitialAdManager
    {
        private readonly ILogger<InterstitialAdManager> iLogger;

        public InterstitialAdManager(ILogger<InterstitialAdManager> iLogger)
        {
            this.iLogger = iLogger;
        }

        public void Show(string adUnit)
        {
            try
            {
                // Does nothing when no ad is loaded or when the loaded ad belongs to another unit;
                // string Equals compares case-sensitively.
                if (MainActivity.interstitialAd == null || !MainActivity.interstitialAd.AdUnitId.Equals(adUnit))
                    return;

                MainActivity.interstitialAd.Show(Platform.CurrentActivity);
            }
            catch (Exception e)
            {
                // Errors are logged as warnings and not rethrown.
                iLogger.LogWarning(e.Message, e);
            }
        }
    }
}
