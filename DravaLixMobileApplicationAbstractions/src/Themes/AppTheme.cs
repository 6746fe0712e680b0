namespace DravaLix.Mobile.Application.Abstractions.Themes
{
    /// <summary>
    /// Sizes of the app's entry fields, in device-independent units.
    /// </summary>
    public static class AppTheme
    {
        public const double EntryBorderRadius = 8;
        public const double EntryPadding = 8;
    }
}
