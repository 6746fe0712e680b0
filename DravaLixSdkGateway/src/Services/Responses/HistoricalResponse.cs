/*
 * Holds one historical reading of an event, with explicit camelCase JSON names for each property.
 */
#region Using Directives

using System.Text.Json.Serialization;

#endregion

namespace DravaLix.Sdk.Gateway.Services.Responses;

public class HistoricalResponse
{
    /// <summary>
    /// As in EventDateResponse, JsonPropertyName fixes each JSON key.
    /// </summary>
    [JsonPropertyName("id")]
    public Guid Id { get; set; }

    [JsonPropertyName("dateUtc")]
    public DateTime DateUtc { get; set; }

    /// <summary>
    /// DateUtc is non-nullable and becomes DateTime.MinValue if missing, while PeriodDateUtc can be
    /// null; all readings and both flags are nullable.
    /// </summary>
    [JsonPropertyName("periodDateUtc")]
    public DateTime? PeriodDateUtc { get; set; }

    [JsonPropertyName("actual")]
    public decimal? Actual { get; set; }

    [JsonPropertyName("revised")]
    public decimal? Revised { get; set; }

    [JsonPropertyName("consensus")]
    public decimal? Consensus { get; set; }

    [JsonPropertyName("previous")]
    public decimal? Previous { get; set; }

    [JsonPropertyName("ratioDeviation")]
    public decimal? RatioDeviation { get; set; }

    [JsonPropertyName("isPreliminary")]
    public bool? IsPreliminary { get; set; }

    [JsonPropertyName("isBetterThanExpected")]
    public bool? IsBetterThanExpected { get; set; }
}
