/*
 * Maps a trade response to a Trade, converting the position id and numeric side and limit values
 * along the way. A null source gives null.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Services.Responses;
using System;

namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    public class TradeMapper : ITradeMapper
    {
        public Trade Convert(TradeResponse source)
        {
            return source == null ? default : new Trade
            {
                Asset = source.Asset,
                EntryPrice = source.EntryPrice,
                ClosingTimeUtc = source.ClosingTimeUtc,
                OpeningTimeUtc = source.OpeningTimeUtc,
                Pips = source.Pips,
                PositionMaintenanceId = source.PositionMaintenanceId.ToIntOrReturnNull().GetValueOrDefault(),
                SideType = (TradeSideType)source.SideType,
                StopLoss = source.StopLoss,
                StrategyFancyName = source.StrategyFancyName,
                StrategyId = source.StrategyId,
                TakeProfit = source.TakeProfit,
                LimitType = (TradeLimitType)source.LimitType,
                ActionType = default,
            };
        }
    }
}
