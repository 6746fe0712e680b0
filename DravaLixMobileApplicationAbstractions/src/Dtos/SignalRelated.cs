/*
 * Summary of a trade signal that editorial content can link to. It is keyed by
 * PositionMaintenanceId and holds the asset, side, entry price, strategy names and action type.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class SignalRelated
    {
        public int PositionMaintenanceId { get; set; }

        public string Asset { get; set; }

        public string SideType { get; set; }

        public DateTime OpenUtc { get; set; }

        /// <summary>
        /// CloseUtc is null while no close time is set. Pips here is a plain int, whereas
        /// SignalMessageTradeContent.Pips is a nullable decimal.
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
        
        public TradeActionType ActionType { get; set; }
    }
}
