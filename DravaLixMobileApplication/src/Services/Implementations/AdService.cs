/*
 * Decides whether to show an interstitial ad when the user reaches a page, and shows it through
 * the interstitial manager. ShowAdAsync shows an ad only if ShouldShowAdAsync agrees. That check
 * skips premium users, pages on the exempt list and users who have not finished the product tour,
 * and otherwise counts interactions. The count is kept in preferences under NumInteractions.
 * Before that key exists, an in-memory counter shows an ad on the second qualifying call. Showing
 * an ad writes 0 to the key, and from then on every Nth qualifying call shows one.
 */
using DravaLix.Framework.Abstractions.Preferences;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class AdService : IAdService
    {
        /// <summary>
        /// Preference key for the persisted interaction counter; it is absent until the first ad
        /// has been shown.
        /// </summary>
        internal const string NumInteractions = "NumInteractions";

        private readonly IOptionsMonitor<AdOptions> iAdOptions;
        private readonly IInterstitialAdManager iInterstitialAdManager;
        private readonly IPreferences iPreferences;
        private readonly IAppPreferences iAppPreferences;
        private readonly IUserManager iUserManager;
        /// <summary>
        /// Page names that never get an ad, matched by exact, case-sensitive string equality.
        /// </summary>
        private List<string> whiteListPages = new List<string>
        {
            "LoginView",
            "PaymentView",
            "PremiumLandingView",
            "SignUpView",
            "CountdownView",
            "MainMasterDetailView"
        };

        /// <summary>
        /// Counter used only while the preference key is missing; it lives in this instance and is
        /// never persisted.
        /// </summary>
        private int initialInteraction;

        public AdService(IOptionsMonitor<AdOptions> iAdOptions, IInterstitialAdManager iInterstitialAdManager, IPreferences iPreferences, IAppPreferences iAppPreferences, IUserManager iUserManager)
        {
            this.iAdOptions = iAdOptions ?? throw new ArgumentNullException(nameof(iAdOptions));
            this.iInterstitialAdManager = iInterstitialAdManager ?? throw new ArgumentNullException(nameof(iInterstitialAdManager));
            this.iPreferences = iPreferences ?? throw new ArgumentNullException(nameof(iPreferences));
            this.iAppPreferences = iAppPreferences ?? throw new ArgumentNullException(nameof(iAppPreferences));
            this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));
        }

        public async Task ShowAdAsync(string pageName = default)
        {
            if (await ShouldShowAdAsync(pageName))
            {
                iInterstitialAdManager.Show(iAdOptions.CurrentValue.AdBannerUnitId);
            }
        }

        /// <summary>
        /// Shows an ad with no checks and leaves the interaction counter untouched.
        /// </summary>
        public void TestAd()
        {
            iInterstitialAdManager.Show(iAdOptions.CurrentValue.AdBannerUnitId);
        }

        private async Task<bool> ShouldShowAdAsync(string pageName)
        {
            var user = await iUserManager.GetCurrentUserAsync(false);
            // A null user counts as non-premium, so ads can still show.
            if (user != null && user.IsPremium)
            {
                return false;
            }

            if (!pageName.IsNullOrEmpty() && whiteListPages.Contains(pageName))
            {
                return false;
            }

            // No ad, and no counting, until the product tour has been marked as shown.
            if (!iAppPreferences.ProductTourShown)
            {
                return false;
            }

            var show = false;
            if (!iPreferences.Contains(NumInteractions))
            {
                initialInteraction++;
                // The first call raises the counter to 1 and shows no ad; the second raises it to
                // 2 and shows one, and the reset that follows creates the key.
                show = initialInteraction > 1; //on 2nd interaction show ad
            }
            else
            {
                // NumInteractionsBetweenAds must be positive, since zero throws
                // DivideByZeroException. With N = 3 the stored count goes 1, 2, 3, the ad shows at
                // 3, and the count is reset to 0.
                show = GetAndIncrementNumberOfInteractions() % iAdOptions.CurrentValue.NumInteractionsBetweenAds == 0;
            }

            if (show)
            {
                // Writing 0 also moves later calls from the in-memory counter onto the persisted
                // one.
                ResetNumberOfInteractions();
            }

            return show;
        }

        private int GetAndIncrementNumberOfInteractions()
        {
            // Read, add one and write back happen as separate steps, not as one atomic update.
            var res = GetNumberOfInteractions();
            res += 1;
            iPreferences.Set(NumInteractions, res);
            return res;
        }

        private void ResetNumberOfInteractions()
        {
            iPreferences.Set(NumInteractions, 0);
        }

        private int GetNumberOfInteractions()
        {
            // A missing key reads as 0.
            return iPreferences.Get(NumInteractions, 0);
        }
    }
}
