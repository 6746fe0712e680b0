/*
 * Groups fixed analytics strings into the nested classes Value, Param, Property and Event, so
 * callers use names instead of repeating literals. Callers pass on the string itself, so editing a
 * value changes what every caller uses, while renaming a member does not. The strings mix styles,
 * such as camelCase "isLogged", snake_case "product_id" and hyphenated "pre-checkout", and they
 * must be kept exactly as written.
 */
namespace DravaLix.Mobile.MVVM.Constants
{
    public class DORVERENAnalytics
    {
        /// <summary>
        /// Represents true and false as the strings "1" and "0" rather than as bool values.
        /// </summary>
        public sealed class Value
        {
            public const string False = "0";
            public const string True = "1";
        }

        /// <summary>
        /// Parameter key names that are attached to an event.
        /// </summary>
        public sealed class Param
        {
            public const string Author = "author";
            public const string Company = "company";
            public const string IsLogged = "isLogged";
            public const string ProductId = "product_id";
            public const string Campaign = "campaign";
            public const string Source = "source";
            public const string Content = "content";
            public const string Medium = "medium";
            public const string Step = "step";
        }

        /// <summary>
        /// Property names and values that are attached to events. Most of the values are lower-case
        /// and hyphenated, such as "countdown-app".
        /// </summary>
        public sealed class Property
        {
            public const string RemainingPaywalledPosts = "remainingPaywalledPosts";
            public const string NotificationsEnabled = "notificationsEnabled";
            public const string IsPremium = "isPremium";
            public const string Display = "display";
            public const string Internal = "internal";
            public const string Banner = "banner";
            public const string Paywall = "paywall";
            public const string Signals = "signals";
            public const string CountdownApp = "countdown-app";
            public const string Insights = "insights";
            public const string PremiumContent = "premium-content";
            public const string Landing = "landing";
            public const string Login = "login";
            public const string Signup = "signup";
            public const string PreCheckout = "pre-checkout";
            public const string Menu = "menu";
            public const string Tour = "tour";
            public const string Native = "native";
            public const string AccessNow = "access-now";
            public const string EditorialHighlight = "editorial-highlight-app";
            public const string SubscribeToPremium = "subscribe-to-premium";
            public const string Push = "push";
            public const string Firebase = "firebase";
        }

        /// <summary>
        /// Event names. "subscription-selected" is hyphenated, while the other two use underscores.
        /// </summary>
        public sealed class Event
        {
            public const string ConversionFlow = "app_conversion_flow";
            public const string CampaignDetails = "campaign_details";
            public const string SubscriptionSelected = "subscription-selected";
        }
    }
}
