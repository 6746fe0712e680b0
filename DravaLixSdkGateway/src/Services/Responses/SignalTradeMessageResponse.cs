/*
 * Trade form of signal message content, holding the symbol, side, action and price levels.
 */
using System.Text.Json.Serialization;

namespace DravaLix.Sdk.Gateway.Services.Responses
{
    public class SignalTradeMessageResponse:ISignalMessageContentResponse
    {
        /// <summary>
        /// JsonIgnore keeps this field out of JSON in both directions, so after deserialization it
        /// stays 0 unless code sets it.
        /// </summary>
        [JsonIgnore]
        public int PositionMaintenanceId { get; set; }
        public string Symbol { get; set; }
        public decimal? Pips { get; set; }
        public TradeActionTypeResponse ActionType { get; set; }
        public bool IsDisabled { get; set; }
        public SideTypeMessagingResponse Side { get; set; }
        public decimal? TakeProfit { get; set; }
        public decimal? StopLoss { get; set; }
        public decimal EntryPrice { get; set; }
    }
}
