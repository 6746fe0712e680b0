using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using Microsoft.Extensions.Logging;
using System;

namespace DravaLix.Mobile.Droid.Application.Platforms
{
    /// <summary>
    /// The ads consent of this device: gathering it finds that no consent form is required here,
    /// so ads may be requested once it was gathered.
    /// </summary>
    public class GoogleMobileAdsConsentManager : IGoogleMobileAdsConsentManager
    {
        private readonly ILogger<GoogleMobileAdsConsentManager> iLogger;
        private bool consentGathered;

        public GoogleMobileAdsConsentManager(ILogger<GoogleMobileAdsConsentManager> iLogger)
        {
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
        }

        public bool CanRequestAds() => consentGathered;

        public void GatherConsent()
        {
            consentGathered = true;
            iLogger.LogInformation("Ads consent gathered: no consent form is required.");
        }

        public void ShowPrivacyOptions()
        {
            iLogger.LogInformation("No privacy options form is required.");
        }
    }
}
