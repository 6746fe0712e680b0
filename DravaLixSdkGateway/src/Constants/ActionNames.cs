/*
 * Fixed display names, one per gateway call: reads that start with "Get", two log calls, sign-in
 * and account calls, store subscription calls, push token calls and a Discord invite. The values
 * are plain words joined by spaces. Being const, each value is copied into the code that uses it
 * at build time, so changing a value means rebuilding the assemblies that reference it.
 */
namespace DravaLix.Sdk.Gateway.Constants
{
    public static class ActionNames
    {
        /// <summary>
        /// Read calls; each value is the constant name with spaces between words, except that some
        /// words stay joined, as in "Get PushToken" and "Get KeyTechnicals".
        /// </summary>
        public const string GetAssets = "Get Assets";
        public const string GetCandles = "Get Candles";
        public const string GetPushToken = "Get PushToken";
        public const string GetKeyTechnicals = "Get KeyTechnicals";
        public const string GetSentiment = "Get Sentiment";
        public const string GetForecast = "Get Forecast";
        public const string GetTags = "Get Tags";
        public const string GetSignals = "Get Signals";
        public const string GetSignalsStats = "Get Signals Stats";
        public const string GetStrategyDetail = "Get Strategy Detail";
        public const string GetStrategyStats = "Get Strategy Stats";
        public const string GetStrategyHistorical = "Get Strategy Historical";
        public const string GetInsights = "Get Insights";
        public const string GetPosts = "Get Posts";
        public const string GetPostDetail = "Get Post Detail";
        public const string GetRecordingDetail = "Get Recording Detail";
        public const string GetHighlights = "Get Highlights";
        public const string GetBasicSettings = "Get Basic Settings";
        public const string GetBrokers = "Get Brokers";
        public const string GetEventDates = "Get EventDates";
        public const string GetEventDateDetail = "Get EventDate Detail";
        public const string GetEventDateHistorical = "Get EventDate Historical";
        public const string GetCampaign = "Get Campaign";
        public const string GetPayWallConfig = "Get PayWall Config";
        public const string GetPremiumHighlightConfig = "Get PremiumHighlight Config";
        /// <summary>
        /// Log actions for app and payment entries.
        /// </summary>
        public const string LogApp = "Log App";
        public const string LogPayment = "Log Payment";
        /// <summary>
        /// Sign-in and account values; "RefreshToken" is the only one with no space at all.
        /// </summary>
        public const string Login = "Login";
        public const string LoginApple = "Login Apple";
        public const string LoginGoogle = "Login Google";
        public const string RefreshToken = "RefreshToken";
        public const string Register = "Register";
        public const string ForgotPassword = "Forgot Password";
        public const string ResetPassword = "Reset Password";
        /// <summary>
        /// Store actions put the verb first, so AppleSubscription reads "Subscribe Apple" and
        /// AppleRestorePurchase reads "Restore Purchase Apple".
        /// </summary>
        public const string AppleSubscription = "Subscribe Apple";
        public const string AppleRestorePurchase = "Restore Purchase Apple";
        public const string GoogleSubscription = "Subscribe Google";
        public const string GoogleRestorePurchase = "Restore Purchase Google";
        public const string CancelSubscription = "Cancel Subscription";
        public const string DeleteAccount = "Delete Account";
        /// <summary>
        /// Push token and Discord actions; "FCM" stays uppercase in both the names and the values.
        /// </summary>
        public const string RegisterFCMToken = "Register FCM Token";
        public const string UnregisterFCMToken = "Unregister FCM Token";
        public const string DiscordCreateInvite = "Discord Create Invite";
    }
}
