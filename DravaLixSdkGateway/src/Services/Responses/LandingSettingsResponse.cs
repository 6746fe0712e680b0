/*
 * Holds landing settings in a tree: LandingSettingResponse holds Discord settings, an optional
 * campaign, the visitor's country and compliant country names. CampaignConfigResponse groups a
 * visualization code, track name, editorial highlight, countdown, paywall and optional landing.
 * LandingResponse keeps light and dark image URLs and colors plus disclaimer text.
 */
namespace DravaLix.Sdk.Gateway.Services.Responses;

public class LandingSettingResponse
{
    public DiscordSettingsResponse Discord { get; set; }
    /// <summary>
    /// Campaign is nullable, and so is its Landing, so a consumer must check both before reading
    /// landing images or colors.
    /// </summary>
    public CampaignConfigResponse? Campaign { get; set; }
    
    public string? VisitorCountry { get; set; }

    public List<string> CompliantCountries { get; set; }
}

public class CampaignConfigResponse
{
    public string? VisualizationCode { get; set; }
    public string? TrackName { get; set; }
    public EditorialHighlightResponse EditorialHighlight { get; set; }
    public CountdownResponse Countdown { get; set; }
    public PayWallResponse Paywall { get; set; }

    public LandingResponse? Landing { get; set; }
}

public class EditorialHighlightResponse
{
    public bool IsEnabled { get; set; }
    public string Title { get; set; }
    public string ImageUrl { get; set; }
}

public class CountdownResponse
{
    public string? ImageUrl { get; set; }
}

public class PayWallResponse
{
    /// <summary>
    /// PremiumFeeds holds Guids of the same type as FeedId on HighlightResponse and
    /// PostListItemResponse; NumberLimitArticles defaults to 0 when missing.
    /// </summary>
    public List<Guid> PremiumFeeds { get; set; }
    public int NumberLimitArticles { get; set; }
}

public class LandingResponse
{
    /// <summary>
    /// Most image and color values come as a light and dark pair; only HeaderImageUrl, Disclaimer
    /// and DisclaimerExtra have no pair.
    /// </summary>
    public string? PremiumLightHeaderImageUrl { get; set; }
    public string? PremiumDarkHeaderImageUrl { get; set; }
    public string? LightBackgroundImageUrl { get; set; }
    public string? DarkBackgroundImageUrl { get; set; }
    public string? HeaderImageUrl { get; set; }
    public string Disclaimer { get; set; }
    public string DisclaimerExtra { get; set; }
    public string? DisclaimerLightColor { get; set; }
    public string? DisclaimerDarkColor { get; set; }
    public string? HeaderLabelLightColor { get; set; }
    public string? HeaderLabelDarkColor { get; set; }
    public string? CloseButtonLightColor { get; set; }
    public string? CloseButtonDarkColor { get; set; }
}
