/*
 * Ad consent contract: gather consent, report whether ads may be requested, and show privacy
 * options.
 */
namespace DravaLix.Mobile.Application.Abstractions.Platforms.Services
{
    public interface IGoogleMobileAdsConsentManager
    {
        bool CanRequestAds();
        void GatherConsent();
        void ShowPrivacyOptions();
    }
}
