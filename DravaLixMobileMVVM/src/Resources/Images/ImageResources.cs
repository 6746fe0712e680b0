/*
 * Holds the image names as constants, so callers pass a constant and not a literal;
 * CalendarListViewModel, for one, passes Clock with ImageType.Menu to the image mapper. Every name
 * is lower case with underscores between words. These are const strings, so their values are
 * copied into the calling code when it is compiled, and changing a value needs a rebuild of every
 * assembly that uses it.
 */
namespace DravaLix.Mobile.MVVM.Resources.Images
{
    /// <summary>
    /// Image names shared by view models and views; the image mapper adds the folder and extension.
    /// </summary>
    public static class ImageResources
    {
        /// <summary>
        /// The values are bare names, so formatting ImageIconPath with Alerts gives a resource id
        /// that ends in Icons.alerts.
        /// </summary>
        public const string Alerts = "alerts";
        public const string Analysis = "analysis";
        public const string AnalysisCategory = "analysis_category";
        public const string Apple = "apple";
        public const string Bookmarks = "bookmarks";
        public const string Brokers = "brokers";
        public const string CandlestickChart = "candlestick_chart";
        public const string CandlestickChartFancy = "candlestick_chart_fancy";
        public const string Checked = "checked";
        /// <summary>
        /// Clock and IconClock are two separate names, and the calendar tab's menu icon uses Clock.
        /// </summary>
        public const string Clock = "clock";
        public const string EducationCategory = "education_category";
        public const string Exclamation = "exclamation";
        public const string GoLink = "go_link";
        public const string Google = "google";
        public const string IconClock = "icon_clock";
        /// <summary>
        /// Embedded icon resource id; {0} is the icon name.
        /// </summary>
        public const string ImageIconPath = "DravaLix.Mobile.MVVM.Resources.Images.Icons.{0}";
        public const string Insights = "insights";
        public const string Mentors = "mentors";
        public const string News = "news";
        public const string NetProfitIcon = "net_profit_icon";
        public const string NoVolatility = "no_volatility";
        public const string NotificationActive = "notification_active";
        public const string NotificationInactive = "notification_inactive";
        /// <summary>
        /// Three crown names: the ghost-white one and the tag one are separate images, not variants
        /// that a caller derives from PremiumCrown.
        /// </summary>
        public const string PremiumCrown = "premium_crown";
        public const string PremiumCrownGhostWhite = "premium_crown_ghost_white";
        public const string PremiumTagCrown = "premium_tag_crown";
        public const string RateApp = "rate_app";
        public const string Rates = "rates";
        public const string Recordings = "recordings";
        public const string ReviewCategory = "review_category";
        public const string Rocket = "rocket";
        public const string Settings = "settings";
        public const string Signals = "signals";
        public const string Strategies = "strategies";
        public const string Unchecked = "unchecked";
        /// <summary>
        /// The three impact-level images. NoVolatility is a separate name, not one of the three.
        /// </summary>
        public const string VolatilityHigh = "volatility_high";
        public const string VolatilityLow = "volatility_low";
        public const string VolatilityMed = "volatility_med";
        public const string WarningCategory = "warning_category";
        public const string WinRateIcon = "win_rate_icon";
    }
}
