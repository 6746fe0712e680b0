/*
 * Application-wide settings held as plain properties: environment, provider and feed ids, store
 * and FAQ URLs, the default culture and preset, list sizes, Algolia category lists for each
 * market, notification topics, news tags, calendar countries, rates presets, asset flags and a
 * sponsored broker. CalendarCountry, AlgoliaCategories, NewsTag and NotificationTopic are the
 * element types of its collections.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using System;
using System.Collections.Generic;

namespace DravaLix.Mobile.Application.Abstractions.Options
{
    public class ApplicationOptions
    {
        public string Environment { get; set; }

        public Guid TTProviderId { get; set; }

        public Guid StocksFeedId { get; set; }

        public string StoreUrl { get; set; }

        public string DefaultCultureName { get; set; }

        public string DefaultPreset { get; set; }

        public int NewsListAlgoliaTake { get; set; }

        public int SignalMessagesTake { get; set; }

        /// <summary>
        /// A count kept separate from SignalMessagesTake.
        /// </summary>
        public int NonPremiumVisibleSignals { get; set; }

        public int TimeSincePublicationRefreshIntervalMinutes { get; set; }

        /// <summary>
        /// Each market and list kind has its own property. Each holds AlgoliaCategories entries
        /// that pair a culture name with its category names.
        /// </summary>
        public IEnumerable<AlgoliaCategories> ForexNewsListAlgoliaCategories { get; set; }

        public IEnumerable<AlgoliaCategories> CryptoNewsListAlgoliaCategories { get; set; }

        public IEnumerable<AlgoliaCategories> StocksNewsListAlgoliaCategories { get; set; }

        public IEnumerable<AlgoliaCategories> RecordingsListAlgoliaCategories { get; set; }

        public IEnumerable<AlgoliaCategories> ForexAnalysisListAlgoliaCategories { get; set; }

        public IEnumerable<AlgoliaCategories> CryptoAnalysisListAlgoliaCategories { get; set; }

        public IEnumerable<AlgoliaCategories> StocksAnalysisListAlgoliaCategories { get; set; }

        /// <summary>
        /// Two separate topic lists, this one and SupportedNoPremiumNotificationTopics. Both use
        /// NotificationTopic, which holds key strings for the title and description.
        /// </summary>
        public IEnumerable<NotificationTopic> SupportedNotificationTopics { get; set; }

        public IEnumerable<NotificationTopic> SupportedNoPremiumNotificationTopics { get; set; }

        public IEnumerable<NewsTag> ForexTags { get; set; }
        
        public IEnumerable<NewsTag> CryptoTags { get; set; }
        
        public IEnumerable<NewsTag> StocksTags { get; set; }
        
        public IEnumerable<CalendarCountry> CalendarCountries { get; set; }

        /// <summary>
        /// Presets are keyed by a string, and each value is a list of strings.
        /// </summary>
        public IDictionary<string, IList<string>> RatesTablePresets { get; set; }

        public BrokerSimple SponsoredBroker { get; set; }

        public IDictionary<string, string> AssetFlags { get; set; }

        public string SignalsConditionalFaqUrl { get; set; }

        public string SignalsDynamicFaqUrl { get; set; }

        public string PremiumFaqUrl { get; set; }

        public string SendSuggestionsUrl { get; set; }

        public int DaysToWaitToShowAppRate { get; set; }

        public string DiscordCreateInviteUrl { get; set; }
    }

    public class CalendarCountry
    {
        public string Code { get; set; }

        /// <summary>
        /// Each country carries its own boolean Checked flag.
        /// </summary>
        public bool Checked { get; set; }
    }

    public class AlgoliaCategories
    {
        public string Culture { get; set; }
        
        public IEnumerable<string> Categories { get; set; }
    }

    public class NewsTag
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Order gives an int position for each tag Guid.
        /// </summary>
        public int Order { get; set; }
    }

    public class NotificationTopic
    {
        public string Id { get; set; }

        public string TitleKey { get; set; }

        public string DescriptionKey { get; set; }

        public bool IsActive { get; set; }
    }
}
