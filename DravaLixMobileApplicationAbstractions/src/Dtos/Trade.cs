/*
 * Describes a trade position and converts it into a SignalMessageTradeContent. IsClosed derives
 * the closed state from either a closing time or a Closed action. BuildSignalMessageTradeContent
 * copies the trade's fields and then picks an ActionType, preferring the explicit one and
 * otherwise inferring it from IsClosed.
 */
using System;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class Trade : ISignalTradeMessage
    {
        public int                                                       PositionMaintenanceId           { get; set; }
        public string                                                    Asset                           { get; set; }
        public string                                                    StrategyFancyName               { get; set; }
        public string                                                    StrategyId                      { get; set; }
        public decimal                                                   EntryPrice                      { get; set; }
        public int?                                                      Pips                            { get; set; }
        public decimal?                                                  StopLoss                        { get; set; }
        public decimal?                                                  TakeProfit                      { get; set; }
        public DateTime                                                  OpeningTimeUtc                  { get; set; }
        public DateTime?                                                 ClosingTimeUtc                  { get; set; }
        public TradeSideType                                             SideType                        { get; set; }
        public TradeLimitType                                            LimitType                       { get; set; }
        public TradeActionType?                                          ActionType                      { get; set; }

        /// <summary>
        /// A trade counts as closed if it has a closing time or its ActionType is Closed. A null
        /// ActionType compares false, so a trade with no closing time and no action type is open.
        /// </summary>
        public bool                                                      IsClosed                        => ClosingTimeUtc.HasValue || ActionType == TradeActionType.Closed;

        public SignalMessageTradeContent BuildSignalMessageTradeContent()
        {
            // Asset maps to Symbol and SideType maps to Side. IsDisabled is always false for
            // content built here.
            var result = new SignalMessageTradeContent
                         {
                            Pips             = Pips,
                            Side             = SideType,
                            Symbol           = Asset,
                            EntryPrice       = EntryPrice,
                            StopLoss         = StopLoss,
                            TakeProfit       = TakeProfit,
                            IsDisabled       = false,
                            PositionMaintenanceId = PositionMaintenanceId
                         };

            // An explicit ActionType wins even when it disagrees with IsClosed. For example,
            // ActionType Updated with ClosingTimeUtc set stays Updated. Only when ActionType is
            // null is the value inferred, and IsClosed then reduces to ClosingTimeUtc.HasValue,
            // giving Closed or Opened.
            if (ActionType.HasValue)
                result.ActionType = ActionType.Value;
            else
                result.ActionType = IsClosed ? TradeActionType.Closed : TradeActionType.Opened;

            return result;
        }
    }
}
