/*
 * Holds the basic settings JSON, mapping its watchdogEnabled flag to a boolean.
 */
using System.Text.Json.Serialization;

namespace DravaLix.Sdk.Gateway.Services.Responses
{
    public class BasicSettingResponse
    {
        [JsonPropertyName("watchdogEnabled")]
        public bool WatchdogEnabled { get; set; }
    }
}
