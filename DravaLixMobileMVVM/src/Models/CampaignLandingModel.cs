namespace DravaLix.Mobile.MVVM.Models
{
    /// <summary>
    /// Look of the premium landing page for the running campaign.
    /// </summary>
    public class CampaignLandingModel
    {
        public string BackgroundImageUrl { get; set; }
        public string PremiumHeaderImageUrl { get; set; }
        public string HeaderLabelColor { get; set; }
        public string HeaderImageUrl { get; set; }
        public string Disclaimer { get; set; }
        public string DisclaimerExtra { get; set; }
        public string DisclaimerColor { get; set; }
        public string CloseButtonColor { get; set; }
    }
}
