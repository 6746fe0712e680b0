/*
 * Aggregate trade statistics: counts, win and loss rates, profit and loss figures and average
 * duration.
 */
using System;
using System.Text.Json.Serialization;

namespace DravaLix.Sdk.Gateway.Services.Responses
{
    public class TradeStatSimpleResponse
    {
        /// <summary>
        /// The TimeSpan is read and written through JsonTimeSpanConverter, so the JSON format of
        /// averageDuration is set by that converter.
        /// </summary>
        [JsonConverter(typeof(JsonTimeSpanConverter))]
        [JsonPropertyName("averageDuration")]
        public TimeSpan AverageDuration { get; set; }

        [JsonPropertyName("numberOfTrades")] 
        public int NumberOfTrades { get; set; }

        [JsonPropertyName("netProfit")]
        public decimal? NetProfit { get; set; }

        [JsonPropertyName("winRate")]
        public decimal WinRate { get; set; }

        [JsonPropertyName("lossRate")]
        public decimal LossRate { get; set; }

        [JsonPropertyName("numberOfWinningTrades")]
        public int NumberOfWinningTrades { get; set; }

        [JsonPropertyName("numberOfLosingTrades")]
        public int NumberOfLosingTrades { get; set; }

        /// <summary>
        /// The gross and average figures are int, so a fractional JSON value such as 12.5 makes
        /// deserialization throw. NetProfit is a nullable decimal and is the only figure here that
        /// accepts null.
        /// </summary>
        [JsonPropertyName("grossProfit")]
        public int GrossProfit { get; set; }

        [JsonPropertyName("grossLoss")]
        public int GrossLoss { get; set; }

        [JsonPropertyName("averageProfit")]
        public int AverageProfit { get; set; }

        [JsonPropertyName("averageLoss")]
        public int AverageLoss { get; set; }
    }
}
