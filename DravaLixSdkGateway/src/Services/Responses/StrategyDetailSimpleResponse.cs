/*
 * Short description of a strategy, mapped from lower-camel JSON names. Every field is a string, so
 * absent values simply stay null.
 */
using System.Text.Json.Serialization;

namespace DravaLix.Sdk.Gateway.Services.Responses
{
    public class StrategyDetailSimpleResponse
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }
        [JsonPropertyName("name")]
        public string Name { get; set; }
        [JsonPropertyName("description")]
        public string Description { get; set; }
        [JsonPropertyName("disabledDescription")]
        public string DisabledDescription { get; set; }
        [JsonPropertyName("type")]
        public string Type { get; set; }
    }
}
