/*
 * Maps trading signals between gateway and application shapes: a Trade becomes a SignalModel for
 * display, and a SignalRelated message becomes a SignalMessageTradeContent. Both return null for
 * null input and otherwise copy fields one to one. The side is converted along the way: an enum
 * cast to int for trades, and a case-insensitive text comparison with BUY for signal messages.
 */
using System;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.MVVM.Mappers.Implementations
{
    public class TradeMapper : ITradeMapper
    {
        public SignalModel Convert(Trade source)
        {
            if (source == null) {
                return null;
            }

            // Every freshly mapped trade starts with LimitsHaveChanged false.
            var destination = new SignalModel() {
                PositionMaintenanceId = source.PositionMaintenanceId,
                Asset = source.Asset,
                StrategyFancyName = source.StrategyFancyName,
                StrategyId = source.StrategyId,
                EntryPrice = source.EntryPrice,
                Pips = source.Pips,
                StopLoss = source.StopLoss,
                TakeProfit = source.TakeProfit,
                OpeningTimeUtc = source.OpeningTimeUtc,
                ClosingTimeUtc = source.ClosingTimeUtc,
                SideType = (int)source.SideType,
                LimitType = source.LimitType,
                LimitsHaveChanged = false
            };

            return destination;
        }

        public SignalMessageTradeContent Convert(SignalRelated source)
        {
            if (source == null) {
                return null;
            }

            // Pips and ActionType are carried over, while IsClosed is not set here and keeps its
            // default.
            var destination = new SignalMessageTradeContent() {
                Pips                    = source.Pips,
                Side                    = GetSide(source),
                Symbol                  = source.Asset,
                EntryPrice              = source.EntryPrice,
                StopLoss                = source.StopLoss,
                TakeProfit              = source.TakeProfit,
                PositionMaintenanceId   = source.PositionMaintenanceId,
                ActionType              = source.ActionType
            };

            return destination;
        }

        /// <summary>
        /// Any side text other than a case-insensitive match for BUY, including null or empty, maps
        /// to SELL; e.g. 'buy' gives BUY and 'short' gives SELL.
        /// </summary>
        private static TradeSideType GetSide(SignalRelated source)
        {
            return string.Equals(source.SideType, SideTypeMessagingResponse.BUY.ToString(), StringComparison.InvariantCultureIgnoreCase) ? TradeSideType.BUY : TradeSideType.SELL;
        }
    }
}
