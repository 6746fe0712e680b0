/*
 * Carries campaign settings: an end date, a visualization code in two forms, the offered
 * subscription options and the visitor's country.
 */
namespace DravaLix.Sdk.Gateway.Services.Responses;

public class CampaignSettingsResponse
{
    public DateTime EndDate { get; set; }
    public VisualizationTypeResponse VisualizationCode { get; set; }

    /// <summary>
    /// Unlike VisualizationCode, this code is a nullable string, so it can be absent.
    /// </summary>
    public string? CampaignVisualizationCode { get; set; }
    
    public List<CampaignSubscriptionResponse> CampaignSubscriptions { get; set; }
    
    public string? VisitorCountry { get; set; }
}

/// <summary>
/// Each subscription option holds its price, savings, store identifiers, display strings, duration
/// and template URLs.
/// </summary>
public class CampaignSubscriptionResponse
{
    public Guid Id { get; set; }
    public string? Name { get; set; }
    public decimal Price { get; set; }
    public string? SavedPercentage { get; set; }
    public decimal SavedAmount { get; set; }
    public string? SavedAmountDisplayPrice { get; set; }
    public string? AppleStoreId { get; set; }
    public string? GoogleStoreId { get; set; }
    public string? DisplayPrice { get; set; }
    /// <summary>
    /// Position is an integer order key; this type does not sort by it.
    /// </summary>
    public int Position { get; set; }
    public int SubscriptionDays { get; set; }
    public bool IsDorverenChoice { get; set; }
    public string? LightTemplateUrl { get; set; }
    public string? DarkTemplateUrl { get; set; }
}
