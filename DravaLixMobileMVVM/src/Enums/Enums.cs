namespace DravaLix.Mobile.MVVM.Enums
{
    /// <summary>
    /// Which stylesheet the HTML styler wraps content in.
    /// </summary>
    public enum HtmlStylerInputType
    {
        News,
        Calendar,
        Strategies
    }

    /// <summary>
    /// Who is using the app, as the side menu shows it.
    /// </summary>
    public enum UserState
    {
        None,
        Free,
        Premium
    }

    /// <summary>
    /// Entries of the side menu.
    /// </summary>
    public enum MenuItemCode
    {
        Bookmarks,
        Notifications,
        Strategies,
        Settings,
        RateApp,
        PrivacyPolicy,
        TermsOfService
    }
}
