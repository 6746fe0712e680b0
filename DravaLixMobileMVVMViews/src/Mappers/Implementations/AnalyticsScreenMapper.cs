/*
 * Maps view model type names to the screen names reported to analytics, using a fixed static
 * table. Convert does a single exact lookup. Unknown names are logged as a warning and come back
 * as null, so callers must handle a null screen name.
 */
using System;
using System.Collections.Generic;
using DravaLix.Framework.Abstractions;
using DravaLix.Framework.Abstractions.AnalyticScreenMapper;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.Views.Mappers.Implementations
{
    public class AnalyticsScreenMapper : IAnalyticScreenMapper
    {
        #region Constants

        /// <summary>
        /// Keys are type names, mostly view models, and values are analytics screen labels; for
        /// example "LoginViewModel" maps to "Account - Log In". Every instance shares this table,
        /// and nothing modifies it after type initialization. Keys use the default ordinal,
        /// case-sensitive comparer, so a key must match the type name exactly. The collection
        /// initializer calls Add, so adding a key that is already present makes the type
        /// initializer throw the first time the class is used.
        /// </summary>
        private static readonly Dictionary<string, string> ViewsByScreenName = new Dictionary<string, string>
            {
                {"NewsSectionViewModel", "News Home"},
                {"ForexNewsListViewModel", "Forex News Home"},
                {"StocksNewsListViewModel", "Stocks News Home"},
                {"CryptoNewsListViewModel", "Crypto News Home"},
                {"RecordingsListViewModel", "Recordings"},
                {"BrokersListViewModel", "Brokers"},
                {"AllBookmarksViewModel", "Bookmarks"},
                {"NewsBookmarksViewModel", "Bookmark News"},
                {"AnalysisBookmarksViewModel", "Bookmark Analysis"},
                {"AnalysisSectionViewModel", "Analysis Home"},
                {"ForexAnalysisListViewModel", "Forex Analysis Home"},
                {"StocksAnalysisListViewModel", "Stocks Analysis Home"},
                {"CryptoAnalysisListViewModel", "Crypto Analysis Home"},
                {"ForexTagsFilterViewModel", "Filter Forex News"},
                {"StocksTagsFilterViewModel", "Filter Stocks News"},
                {"CryptoTagsFilterViewModel", "Filter Crypto News"},
                {"RatesListViewModel", "Rates Home"},
                {"RatesListFilterViewModel", "Filter Rates"},
                {"CalendarListViewModel", "Calendar Home"},
                {"CalendarFilterViewModel", "Filter Calendar"},
                {"CalendarNowViewModel", "Calendar Recent and Next"},
                {"CalendarTodayViewModel", "Calendar Today"},
                {"CalendarThisWeekViewModel", "Calendar This Week"},
                {"CalendarTomorrowViewModel", "Calendar Tomorrow"},
                {"SignalsListViewModel", "Signals Home"},
                {"SignalsOpenViewModel", "Signals - Open"},
                {"SignalsClosedViewModel", "Signals - Closed"},
                {"SettingsViewModel", "Settings"},
                {"NotificationsViewModel", "Notifications"},
                {"TermsConditionsViewModel", "Terms Conditions"},
                {"LoginViewModel", "Account - Log In"},
                {"SignUpViewModel", "Account - Sign Up"},
                {"SignUpSuccessViewModel", "Signed up successfully"},
                {"ForgotPasswordViewModel", "Account - Recover Password"},
                {"ForgotPasswordSuccessViewModel", "Reset password email sent"},
                {"ResetPasswordViewModel", "Reset password"},
                {"ResetPasswordSuccessViewModel", "Password reset successfully"},
                {"PremiumLandingViewModel", "landing-premium-info"},
                {"PaymentViewModel", "Account - Payment"},
                {"CancelSubscriptionViewModel", "Cancel subscription"},
                {"SignalsToolipViewModel", "Signals Tooltip"},
                {"CryptoDisclaimerTooltipViewModel", "Crypto Disclaimer Tooltip"},
                {"StocksDisclaimerTooltipViewModel", "Stocks Disclaimer Tooltip"},
                {"CancelSubscriptionReasonViewModel", "Cancel subscription reason"},
                {"InsightsViewModel", "Signals - Insights"},
                {"InsightsFilterViewModel", "Insights Filter"},
                {"InsightDetailViewModel", "Signals - Insights Detail"},
                {"InsightsImageViewModel", "Messaging Editorial Image"},
                {"StrategiesViewModel", "Signals - Strategies"},
                {"RateDetailViewModel", "Rate Detail"},
                {"MainMasterDetailViewModel", "Sidebar Menu"},
                {"ForexNewsDetailCarouselViewModel", "Forex News Detail"},
                {"ForexAnalysisDetailCarouselViewModel", "Forex Analysis Detail"},
                {"StocksNewsDetailCarouselViewModel", "Stocks News Detail"},
                {"StocksAnalysisDetailCarouselViewModel", "Stocks Analysis Detail"},
                {"CryptoNewsDetailCarouselViewModel", "Crypto News Detail"},
                {"CryptoAnalysisDetailCarouselViewModel", "Crypto Analysis Detail"},
                {"RecordingsDetailCarouselViewModel", "Recordings Details"},
                {"CalendarDetailCarouselViewModel", "Calendar Event Detail"},
                {"RateAppViewModel", "Rate This App"},
                {"ForexNewsSearchViewModel", "Search Forex News"},
                {"StocksNewsSearchViewModel", "Search Stocks News"},
                {"CryptoNewsSearchViewModel", "Search Crypto News"},
                {"ForexAnalysisSearchViewModel", "Search Forex Analysis"},
                {"StocksAnalysisSearchViewModel", "Search Stocks Analysis"},
                {"CryptoAnalysisSearchViewModel", "Search Crypto Analysis"},
                {"CalendarNotificationsViewModel", "Calendar Notifications"},
                {"LanguageSelectorViewModel", "Select App Language"},
                {"ProductTourViewModel", "Product Tour"},
                {"CountdownViewModel", "Countdown"},
                {"DeleteAccountStartViewModel", "Delete Account - Start"},
                {"DeleteAccountConfirmViewModel", "Delete Account - Confirm"},
                {"DeleteAccountDisclaimerTooltipViewModel", "Delete Account - Success"},
                {"InterstitialAdModel", "Interstitial Ad"},
                {"WelcomeViewModel", "Discord Onboarding - Welcome"},
            };

        #endregion

        /// <summary>
        /// The field is typed as the non-generic interface, but the injected instance is
        /// ILogger&lt;AnalyticsScreenMapper&gt;, so warnings carry this class as their category.
        /// </summary>
        private readonly ILogger iLogger;

        /// <summary>
        /// Throws ArgumentNullException when no logger is supplied, so the warning path never needs
        /// a null check.
        /// </summary>
        public AnalyticsScreenMapper(ILogger<AnalyticsScreenMapper> iLogger)
        {
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
        }

        #region Public Methods

        /// <summary>
        /// Trace: "CalendarTodayViewModel" returns "Calendar Today", while "UnknownViewModel" logs
        /// "Screen not found for view UnknownViewModel" and returns null.
        /// </summary>
        public string Convert(string source)
        {
            // TryGetValue leaves screenName null on a miss, so the same variable is returned in
            // both branches. A null source makes the dictionary throw ArgumentNullException before
            // anything is logged. The empty check also reports any entry whose label is blank.
            if (!ViewsByScreenName.TryGetValue(source, out string screenName) || screenName.IsNullOrEmpty())
            {
                iLogger.LogWarning("Screen not found for view " + source);
            }
            return screenName;
        }

        #endregion

    }
}
