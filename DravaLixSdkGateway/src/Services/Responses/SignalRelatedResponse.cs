/*
 * Summary of a trading signal attached to editorial content, with an entry price and optional stop
 * loss, take profit, close time and profit percent.
 */
using System;

namespace DravaLix.Sdk.Gateway.Services.Responses
{
    public class SignalRelatedResponse
    {
        public int PositionMaintenanceId { get; set; }
        public string Asset { get; set; }
        public string SideType { get; set; }
        public DateTime OpenUtc { get; set; }
        /// <summary>
        /// Nullable fields accept a JSON null. Non-nullable ones such as Pips or OpenUtc make
        /// deserialization throw on a null.
        /// </summary>
        public DateTime? CloseUtc { get; set; }
        public decimal EntryPrice { get; set; }
        public string StrategyFancyName { get; set; }
        public string StrategyId { get; set; }
        public decimal? StopLoss { get; set; }
        public decimal? TakeProfit { get; set; }
        public int Pips { get; set; }
        public string StrategyFancyType { get; set; }
        public decimal? ProfitPercent { get; set; }
    }
}
