/*
 * Settable user state: a news-tag filter and an analysis-tag filter for each of forex, stocks and
 * crypto, an asset filter, paywall and notification-topic state, and an article scroll counter.
 */
namespace DravaLix.Framework.Abstractions.Preferences.Dtos
{
    /// <summary>
    /// The user's saved filters and counters.
    /// </summary>
    public interface IUserPreferences
    {
        /// <summary>
        /// The three news filters share FilteredNewsPreference, so each one holds a Values sequence
        /// of tag strings.
        /// </summary>
        FilteredNewsPreference FilteredForexNewsTags { get; set; }

        FilteredNewsPreference FilteredStocksNewsTags { get; set; }

        FilteredNewsPreference FilteredCryptoNewsTags { get; set; }

        FilteredAnalysisPreference FilteredCryptoAnalysisTags { get; set; }

        FilteredAnalysisPreference FilteredForexAnalysisTags { get; set; }

        FilteredAnalysisPreference FilteredStocksAnalysisTags { get; set; }

        FilteredAssetsPreference FilteredAssets { get; set; }

        PostPayWallPreference PostPayWallPreference { get; set; }

        int NumberArticlesScrolled { get; set; }

        NotificationUpdateActivationPreference NotificationUpdateActivationPreference { get; set; }
    }
}
