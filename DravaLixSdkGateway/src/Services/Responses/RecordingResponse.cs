/*
 * Holds an optional video URL and its duration in seconds, mapped to explicit camelCase JSON
 * names.
 */
#region Using Directives

using System.Text.Json.Serialization;

#endregion

namespace DravaLix.Sdk.Gateway.Services.Responses;
public class RecordingResponse
{
    [JsonPropertyName("videoUrl")]
    public string? VideoUrl { get; set; }

    [JsonPropertyName("videoDurationSeconds")]
    public int? VideoDurationSeconds { get; set; }
}
