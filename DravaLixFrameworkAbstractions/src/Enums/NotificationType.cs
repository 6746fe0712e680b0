namespace DravaLix.Framework.Abstractions.Enums
{
    /// <summary>
    /// Kinds of push notification, parsed by name from the payload's NotificationType.
    /// </summary>
    public enum NotificationType
    {
        Blog,
        Post,
        Section,
        Redirect,
        Signal,
        Editorial,
        Survey,
        ForexMessage,
        General,
        RedirectUrl,
        LandingPage
    }
}
