/*
 * Trade form of signal message content: symbol, side, entry price, optional take-profit, stop-loss
 * and pips, the action type and a disabled flag.
 */
namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class SignalMessageTradeContent : ISignalMessageContent
    {
        public int PositionMaintenanceId { get; set; }

        public string Symbol { get; set; }

        public decimal? Pips { get; set; }

        public TradeActionType ActionType { get; set; }
        
        public bool IsDisabled { get; set; }

        public TradeSideType Side { get; set; }

        public decimal? TakeProfit { get; set; }

        public decimal? StopLoss { get; set; }

        public decimal EntryPrice { get; set; }
        
        /// <summary>
        /// Computed, not stored: it is true only when ActionType is TradeActionType.Closed, so it
        /// follows every change to ActionType.
        /// </summary>
        public bool IsClosed => ActionType == TradeActionType.Closed;
    }
}
