/*
 * Exposes typed user preference values, each stored under its own fixed key in the injected
 * IPreferences store. Every getter and setter calls the store directly with no local caching, so a
 * value written through one property is what the next read asks the store for. The filter
 * properties cover news and analysis tags for forex, stocks and crypto plus selected assets; the
 * rest hold pay-wall reading state, a scroll counter and notification activation.
 */
using DravaLix.Framework.Abstractions.Preferences;
using DravaLix.Framework.Abstractions.Preferences.Dtos;
using System;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class UserPreferences : IUserPreferences
    {
        /// <summary>
        /// These keys identify stored values, so renaming one makes values saved under the old key
        /// unreachable; each key must stay distinct, or two properties would overwrite each other.
        /// </summary>
        private const string UserFilteredAssetsKey = "UserFiltered_Assets";
        private const string UserFilteredForexNewsTagsKey = "UserFiltered_ForexNewsTags";
        private const string UserFilteredStocksNewsTagsKey = "UserFiltered_StocksNewsTags";
        private const string UserFilteredForexAnalysisTagsKey = "UserFiltered_ForexAnalysisTags";
        private const string UserFilteredCryptoNewsTagsKey = "UserFiltered_CryptoNewsTags";
        private const string UserFilteredCryptoAnalysisTagsKey = "UserFiltered_CryptoAnalysisTags";
        private const string UserFilteredStocksAnalysisTagsKey = "UserFiltered_StocksAnalysisTags";
        private const string UserCurrentArticlesReadKey = "User_CurrentArticlesRead";
        private const string NumberArticlesScrolledKey = "User_NumberArticlesScrolled";
        private const string NotificationUpdatesKey = "User_NotificationUpdatesActive";

        /// <summary>
        /// The only dependency; the class keeps no state of its own between calls.
        /// </summary>
        private readonly IPreferences iPreferences;

        public UserPreferences(IPreferences iPreferences)
        {
            this.iPreferences = iPreferences ?? throw new ArgumentNullException(nameof(iPreferences));
        }

        /// <summary>
        /// Each tag-filter property reads and writes its own key, so forex, stocks and crypto
        /// filters are kept apart; news filters use FilteredNewsPreference and analysis filters use
        /// FilteredAnalysisPreference.
        /// </summary>
        public FilteredNewsPreference FilteredForexNewsTags
        {
            get
            {
                return this.iPreferences
                    .Get<FilteredNewsPreference>(UserFilteredForexNewsTagsKey);
            }
            set
            {
                this.iPreferences
                    .Set<FilteredNewsPreference>(UserFilteredForexNewsTagsKey, value);
            }
        }

        public FilteredNewsPreference FilteredStocksNewsTags
        {
            get
            {
                return this.iPreferences
                    .Get<FilteredNewsPreference>(UserFilteredStocksNewsTagsKey);
            }
            set
            {
                this.iPreferences
                    .Set<FilteredNewsPreference>(UserFilteredStocksNewsTagsKey, value);
            }
        }

        public FilteredNewsPreference FilteredCryptoNewsTags
        {
            get
            {
                return this.iPreferences
                    .Get<FilteredNewsPreference>(UserFilteredCryptoNewsTagsKey);
            }
            set
            {
                this.iPreferences
                    .Set<FilteredNewsPreference>(UserFilteredCryptoNewsTagsKey, value);
            }
        }

        public FilteredAnalysisPreference FilteredCryptoAnalysisTags
        {
            get
            {
                return this.iPreferences
                    .Get<FilteredAnalysisPreference>(UserFilteredCryptoAnalysisTagsKey);
            }
            set
            {
                this.iPreferences
                    .Set<FilteredAnalysisPreference>(UserFilteredCryptoAnalysisTagsKey, value);
            }
        }

        public FilteredAnalysisPreference FilteredForexAnalysisTags
        {
            get
            {
                return this.iPreferences
                    .Get<FilteredAnalysisPreference>(UserFilteredForexAnalysisTagsKey);
            }
            set
            {
                this.iPreferences
                    .Set<FilteredAnalysisPreference>(UserFilteredForexAnalysisTagsKey, value);
            }
        }

        public FilteredAnalysisPreference FilteredStocksAnalysisTags
        {
            get
            {
                return this.iPreferences
                    .Get<FilteredAnalysisPreference>(UserFilteredStocksAnalysisTagsKey);
            }
            set
            {
                this.iPreferences
                    .Set<FilteredAnalysisPreference>(UserFilteredStocksAnalysisTagsKey, value);
            }
        }

        /// <summary>
        /// Selected assets live under their own key, separate from every tag filter.
        /// </summary>
        public FilteredAssetsPreference FilteredAssets
        {
            get
            {
                return this.iPreferences
                    .Get<FilteredAssetsPreference>(UserFilteredAssetsKey);
            }
            set
            {
                this.iPreferences
                    .Set<FilteredAssetsPreference>(UserFilteredAssetsKey, value);
            }
        }

        /// <summary>
        /// Stored under UserCurrentArticlesReadKey, whose text differs from the property name; only
        /// the key text decides which stored value is read.
        /// </summary>
        public PostPayWallPreference PostPayWallPreference
        {
            get
            {
                return this.iPreferences
                    .Get<PostPayWallPreference>(UserCurrentArticlesReadKey);
            }
            set
            {
                this.iPreferences
                    .Set<PostPayWallPreference>(UserCurrentArticlesReadKey, value);
            }
        }

        /// <summary>
        /// Unlike the object-valued properties, this passes default(int), which is 0, as the
        /// default argument to Get.
        /// </summary>
        public int NumberArticlesScrolled
        {
            get
            {
                return this.iPreferences
                    .Get(NumberArticlesScrolledKey, default(int));
            }
            // Writes the value exactly as given; any counting is done by callers reading this
            // property and setting it back.
            set
            {
                this.iPreferences
                    .Set(NumberArticlesScrolledKey, value);
            }
        }

        /// <summary>
        /// Notification activation state is read and written as one stored object under
        /// NotificationUpdatesKey.
        /// </summary>
        public NotificationUpdateActivationPreference NotificationUpdateActivationPreference
        {
            get
            {
                return this.iPreferences
                    .Get<NotificationUpdateActivationPreference>(NotificationUpdatesKey);
            }
            set
            {
                this.iPreferences
                    .Set<NotificationUpdateActivationPreference>(NotificationUpdatesKey, value);
            }
        }
    }
}
