/*
 * Links a strategy id and name to its aggregated trade statistics, held in a nested
 * TradeStatSimpleResponse.
 */
using System.Text.Json.Serialization;

namespace DravaLix.Sdk.Gateway.Services.Responses
{
    public class StrategyStatsSimpleResponse
    {
        [JsonPropertyName("strategyId")]
        public string StrategyId { get; set; }
        [JsonPropertyName("strategyFancyName")]
        public string StrategyFancyName { get; set; }
        /// <summary>
        /// Non-nullable bool, so a field missing from the JSON reads as false.
        /// </summary>
        [JsonPropertyName("isDisabled")]
        public bool IsDisabled { get; set; }
        [JsonPropertyName("statCalculation")]
        public TradeStatSimpleResponse StatCalculation { get; set; }
    }
}
