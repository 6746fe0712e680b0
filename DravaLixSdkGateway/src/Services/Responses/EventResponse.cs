/*
 * Holds one calendar event read from JSON by System.Text.Json. Each property is bound to a
 * camelCase name through JsonPropertyName, so renaming a C# property leaves the wire format
 * unchanged, while changing an attribute string stops that field from binding.
 */
#region Using Directives

using System.Text.Json.Serialization;

#endregion

namespace DravaLix.Sdk.Gateway.Services.Responses;

/// <summary>
/// Calendar event detail; Category is read unguarded by the mapper, so the backend always sends it.
/// </summary>
public class EventResponse
{
    [JsonPropertyName("id")]
    public Guid Id { get; set; }

    [JsonPropertyName("name")]
    public string Name { get; set; }

    [JsonPropertyName("description")]
    public string Description { get; set; }

    [JsonPropertyName("countryCode")]
    public string CountryCode { get; set; }

    [JsonPropertyName("potency")]
    public string Potency { get; set; }

    [JsonPropertyName("isSpeech")]
    public bool IsSpeech { get; set; }

    [JsonPropertyName("isReport")]
    public bool IsReport { get; set; }

    [JsonPropertyName("rise")]
    public string Rise { get; set; }

    [JsonPropertyName("unit")]
    public string Unit { get; set; }

    [JsonPropertyName("periodType")]
    public string PeriodType { get; set; }

    /// <summary>
    /// A nested JSON object; an absent or null category leaves this property null.
    /// </summary>
    [JsonPropertyName("category")]
    public EventCategoryResponse Category { get; set; }
}

/// <summary>
/// Id and name of an event's category, read from the nested category object.
/// </summary>
public class EventCategoryResponse
{
    [JsonPropertyName("id")]
    public Guid Id { get; set; }

    [JsonPropertyName("name")]
    public string Name { get; set; }
}
