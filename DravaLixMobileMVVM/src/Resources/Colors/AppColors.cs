namespace DravaLix.Mobile.MVVM.Resources.Colors
{
    /// <summary>
    /// Role-named colours used by the strategy and signal screens, taken from the palette.
    /// </summary>
    public static class AppColors
    {
        public const string Background = ColorResources.LightGrayBackGround;
        public const string BaseText = ColorResources.PrimaryTextColor;
        public const string BaseText_CaptionColor = ColorResources.SecondaryTextColor;
        public const string BaseText_LowEmphasisColor = ColorResources.LightGrayTextColor;
        public const string PrimaryColor = ColorResources.PrimaryColor;
        public const string WarningColor = ColorResources.HighlightColor;
        public const string WarningFaded = ColorResources.SignalsWinLightColor;
    }
}
