/*
 * Groups a visitor's country, a list of compliant country codes and one campaign's configuration.
 * CampaignConfig nests the campaign's parts: an editorial highlight, a countdown image, paywall
 * values and landing-page styling. Each part is its own class, so any one of them can be null
 * independently of the others.
 */
using System.Collections.Generic;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class BasicSettings
    {
        public CampaignConfig Campaign { get; set; }
        public string VisitorCountry { get; set; }
        public List<string> CompliantCountries { get; set; }
    }

    public class CampaignConfig
    {
        public string Name { get; set; }
        public string TrackName { get; set; }
        public EditorialHighlight EditorialHighlight { get; set; }
        public Countdown Countdown { get; set; }
        public Paywall Paywall { get; set; }
        public Landing Landing { get; set; }
    }

    public class EditorialHighlight
    {
        public bool IsEnabled { get; set; }
        public string Title { get; set; }
        public string ImageUrl { get; set; }
    }

    public class Countdown
    {
        public string ImageUrl { get; set; }
    }

    public class Paywall
    {
        /// <summary>
        /// A list of feed Guids and a numeric article limit. The Guids have the same type as
        /// Highlight.FeedId.
        /// </summary>
        public List<System.Guid> PremiumFeeds { get; set; }
        public int NumberLimitArticles { get; set; }
    }

    public class Landing
    {
        public string BackgroundImageUrl { get; set; }
        public string PremiumHeaderImageUrl { get; set; }
        /// <summary>
        /// Colors are plain strings, and this class enforces no format on them.
        /// </summary>
        public string HeaderLabelColor { get; set; }
        public string HeaderImageUrl { get; set; }
        public string Disclaimer { get; set; }
        public string DisclaimerExtra { get; set; }
        public string DisclaimerColor { get; set; }
        public string CloseButtonColor { get; set; }
    }
}
