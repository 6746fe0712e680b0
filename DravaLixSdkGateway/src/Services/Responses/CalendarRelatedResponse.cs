/*
 * Carries one calendar entry with its event link, source, country, time and values.
 */
namespace DravaLix.Sdk.Gateway.Services.Responses;

public class CalendarRelatedResponse
{
    public Guid Id { get; set; }
    public Guid EventId { get; set; }
    public string? Name { get; set; }
    public string? Description { get; set; }
    public string? UrlSource { get; set; }
    public string? Source { get; set; }
    /// <summary>
    /// Previous, Consensus and Actual are nullable decimals, so a missing value stays null rather
    /// than becoming 0.
    /// </summary>
    public decimal? Previous { get; set; }
    public decimal? Consensus { get; set; }
    public decimal? Actual { get; set; }
    public string? CountryCode { get; set; }
    public DateTime DateUtc { get; set; }
    public bool IsSpeech { get; set; }
    public bool IsReport { get; set; }
    public bool IsAllDay { get; set; }
    /// <summary>
    /// Volatility, Unit and Potency are plain strings, not enums.
    /// </summary>
    public string Volatility { get; set; }
    public string Unit { get; set; }
    public string Potency { get; set; }
}
