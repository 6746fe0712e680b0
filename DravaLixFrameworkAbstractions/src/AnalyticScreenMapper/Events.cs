namespace DravaLix.Framework.Abstractions.AnalyticScreenMapper
{
    /// <summary>
    /// Names of the analytics events the app logs.
    /// </summary>
    public static class Events
    {
        public const string Login = "login";
        public const string SignUp = "sign_up";
        public const string DeleteRequest = "delete_request";
        public const string InsightsMessageReadMore = "insights_message_read_more";
        public const string SignalsMessageClick = "signals_message_click";
    }
}
