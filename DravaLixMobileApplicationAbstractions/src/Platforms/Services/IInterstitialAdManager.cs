/*
 * Shows an interstitial ad for the given ad unit name.
 */
namespace DravaLix.Mobile.Application.Abstractions.Platforms.Services
{
    public interface IInterstitialAdManager
    {
        void Show(string adUnit);
    }
}
