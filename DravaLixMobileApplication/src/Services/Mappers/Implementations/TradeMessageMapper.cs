/*
 * Converts a trade signal message into its DTO. Side is mapped through an explicit switch, and
 * ActionType by a numeric cast. A null source gives null.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    public class TradeMessageMapper : ITradeMessageMapper
    {
        public SignalMessageTradeContent Convert(SignalTradeMessageResponse source)
        {
            return source == null ? default : new SignalMessageTradeContent
            {
                Pips = source.Pips,
                Side = Convert(source.Side),
                Symbol = source.Symbol,
                EntryPrice = source.EntryPrice,
                StopLoss = source.StopLoss,
                TakeProfit = source.TakeProfit,
                PositionMaintenanceId = source.PositionMaintenanceId,
                ActionType = (TradeActionType)source.ActionType,
                IsDisabled = source.IsDisabled,
            };
        }

        /// <summary>
        /// Maps BUY and SELL directly. Any other side value falls back to BUY.
        /// </summary>
        private static TradeSideType Convert(SideTypeMessagingResponse sourceSide)
        {
            return sourceSide switch
            {
                SideTypeMessagingResponse.BUY => TradeSideType.BUY,
                SideTypeMessagingResponse.SELL => TradeSideType.SELL,
                _ => TradeSideType.BUY,
            };
        }
    }
}
