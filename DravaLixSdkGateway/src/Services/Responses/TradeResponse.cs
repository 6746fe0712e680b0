/*
 * Trade record mapped from lower-camel JSON names, covering the asset, strategy, prices, pips,
 * open and close times, side and limit type.
 */
using System;
using System.Text.Json.Serialization;
using DravaLix.Sdk.Gateway.Converters;

namespace DravaLix.Sdk.Gateway.Services.Responses
{
    public class TradeResponse
    {
        /// <summary>
        /// This is a string here, while SignalRelatedResponse and SignalTradeMessageResponse use
        /// int for the same name, so moving values between them needs a conversion.
        /// </summary>
        [JsonPropertyName("positionMaintenanceId")]
        public string PositionMaintenanceId { get; set; }

        [JsonPropertyName("asset")]
        public string Asset { get; set; }

        [JsonPropertyName("strategyFancyName")]
        public string StrategyFancyName { get; set; }

        [JsonPropertyName("strategyId")]
        public string StrategyId { get; set; }

        [JsonPropertyName("entryPrice")]
        public decimal EntryPrice { get; set; }

        /// <summary>
        /// Pips must be a whole JSON number, and a value such as 12.5 makes deserialization throw.
        /// </summary>
        [JsonPropertyName("pips")]
        public int Pips { get; set; }

        [JsonPropertyName("stopLoss")]
        public decimal? StopLoss { get; set; }

        [JsonPropertyName("takeProfit")]
        public decimal? TakeProfit { get; set; }

        [JsonPropertyName("openingTimeUtc")]
        public DateTime OpeningTimeUtc { get; set; }

        /// <summary>
        /// Nullable, so a JSON null is accepted here. OpeningTimeUtc is not nullable, so a JSON
        /// null there makes deserialization fail.
        /// </summary>
        [JsonPropertyName("closingTimeUtc")]
        public DateTime? ClosingTimeUtc { get; set; }

        [JsonPropertyName("sideType")]
        public SideTypeResponse SideType { get; set; }


        [JsonPropertyName("limitType")]
        public LimitTypeResponse LimitType { get; set; }
    }
}
