/*
 * Turns strategy stats, strategy detail and performance responses into DTOs. The compiler picks
 * the overload from the argument's type. The stats overload calls a private overload for its
 * nested trade statistics. Each overload returns null for a null source, and values are copied as
 * received.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    public class StrategySignalsMapper : IStrategySignalsMapper
    {
        public StrategyStatsSimple Convert(StrategyStatsSimpleResponse source)
        {
            return source == null ? default : new StrategyStatsSimple
            {
                StrategyId = source.StrategyId,
                StrategyFancyName = source.StrategyFancyName,
                StatCalculation = Convert(source.StatCalculation),
                IsDisabled = source.IsDisabled,
            };
        }

        public StrategyDetailSimple Convert(StrategyDetailSimpleResponse source)
        {
            return source == null ? default : new StrategyDetailSimple
            {
                Id = source.Id,
                Description = source.Description,
                DisabledDescription = source.DisabledDescription,
                Name = source.Name,
                Type = source.Type,
            };
        }

        public StrategyPerformanceStats Convert(StrategyPerformanceStatsResponse source)
        {
            return source == null ? default : new StrategyPerformanceStats
            {
                GrowthPercentage = source.GrowthPercentage.GetValueOrDefault(),
                ClosingTimeUtc = source.ClosingTimeUtc,
                Pips = source.Pips,
            };
        }

        /// <summary>
        /// Private, and reached only through the stats overload.
        /// </summary>
        private TradeStatSimple Convert(TradeStatSimpleResponse source)
        {
            // Rates and averages are copied as received, not recomputed from the trade counts.
            return source == null ? default : new TradeStatSimple
            {
                AverageDuration = source.AverageDuration,
                AverageLoss = source.AverageLoss,
                AverageProfit = source.AverageProfit,
                GrossLoss = source.GrossLoss,
                GrossProfit = source.GrossProfit,
                LossRate = source.LossRate,
                NetProfit = source.NetProfit,
                NumberOfLosingTrades = source.NumberOfLosingTrades,
                NumberOfTrades = source.NumberOfTrades,
                NumberOfWinningTrades = source.NumberOfWinningTrades,
                WinRate = source.WinRate,
            };
        }
    }
}
