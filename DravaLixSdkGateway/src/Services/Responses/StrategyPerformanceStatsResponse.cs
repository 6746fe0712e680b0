/*
 * One performance point for a strategy, holding pips and growth at a closing time.
 */
using System;
using System.Text.Json.Serialization;

namespace DravaLix.Sdk.Gateway.Services.Responses
{
    public class StrategyPerformanceStatsResponse
    {
        [JsonPropertyName("pips")]
        public int Pips { get; set; }
        [JsonPropertyName("closingTimeUtc")]
        public DateTime ClosingTimeUtc { get; set; }
        /// <summary>
        /// Nullable, so a JSON null is accepted here.
        /// </summary>
        [JsonPropertyName("growthPercentage")]
        public float? GrowthPercentage { get; set; }
    }
}
