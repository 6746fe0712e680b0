namespace DravaLix.Mobile.MVVM.Enums
{
    /// <summary>
    /// Positions of the main tabs that carry a badge.
    /// </summary>
    public enum TabsApp
    {
        Home,
        Watchlist,
        ForexCalendar,
        Notifications
    }
}
