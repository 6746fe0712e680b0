/*
 * Describes one dated occurrence of an economic event, with its values, country, currency and
 * flags. Each property maps to an explicit camelCase JSON name.
 */
#region Using Directives

using System.Text.Json.Serialization;

#endregion

namespace DravaLix.Sdk.Gateway.Services.Responses;

public class EventDateResponse
{
    /// <summary>
    /// JsonPropertyName fixes each JSON key, so System.Text.Json binds keys such as "dateUtc"
    /// regardless of the serializer's naming policy.
    /// </summary>
    [JsonPropertyName("id")]
    public Guid Id { get; set; }

    [JsonPropertyName("eventId")]
    public Guid EventId { get; set; }

    [JsonPropertyName("dateUtc")]
    public DateTime DateUtc { get; set; }

    [JsonPropertyName("periodType")]
    public string PeriodType { get; set; }

    /// <summary>
    /// Actual, Revised, Consensus, RatioDeviation and Previous are nullable decimals, so a missing
    /// reading stays null instead of 0.
    /// </summary>
    [JsonPropertyName("actual")]
    public decimal? Actual { get; set; }

    [JsonPropertyName("revised")]
    public decimal? Revised { get; set; }

    [JsonPropertyName("consensus")]
    public decimal? Consensus { get; set; }

    [JsonPropertyName("ratioDeviation")]
    public decimal? RatioDeviation { get; set; }

    [JsonPropertyName("previous")]
    public decimal? Previous { get; set; }

    [JsonPropertyName("isBetterThanExpected")]
    public bool? IsBetterThanExpected { get; set; }

    [JsonPropertyName("name")]
    public string? Name { get; set; }

    [JsonPropertyName("countryCode")]
    public string? CountryCode { get; set; }

    [JsonPropertyName("currencyCode")]
    public string? CurrencyCode { get; set; }

    [JsonPropertyName("unit")]
    public string? Unit { get; set; }

    [JsonPropertyName("potency")]
    public string? Potency { get; set; }

    [JsonPropertyName("volatility")]
    public string? Volatility { get; set; }

    /// <summary>
    /// IsAllDay, IsTentative and IsPreliminary are non-nullable and default to false when the key
    /// is missing, while IsReport and IsSpeech stay nullable.
    /// </summary>
    [JsonPropertyName("isAllDay")]
    public bool IsAllDay { get; set; }

    [JsonPropertyName("isTentative")]
    public bool IsTentative { get; set; }

    [JsonPropertyName("isPreliminary")]
    public bool IsPreliminary { get; set; }

    [JsonPropertyName("isReport")]
    public bool? IsReport { get; set; }

    [JsonPropertyName("isSpeech")]
    public bool? IsSpeech { get; set; }
}
