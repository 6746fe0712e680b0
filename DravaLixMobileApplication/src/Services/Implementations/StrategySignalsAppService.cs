/*
 * Fetches strategy lists, details, stats and performance history from the REST client and maps
 * each response into an app DTO. Performance history is also made cumulative, so each entry's
 * GrowthPercentage becomes the sum of all entries up to and including it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class StrategySignalsAppService : IStrategySignalsAppService
    {
        private readonly IStrategySignalsRest iStrategySignalsRest;
        private readonly IStrategySignalsMapper iStrategySignalsMapper;

        public StrategySignalsAppService(IStrategySignalsRest iStrategySignalsRest,
                                         IStrategySignalsMapper iStrategySignalsMapper)
        {
            this.iStrategySignalsRest = iStrategySignalsRest ?? throw new ArgumentNullException(nameof(iStrategySignalsRest));
            this.iStrategySignalsMapper = iStrategySignalsMapper ?? throw new ArgumentNullException(nameof(iStrategySignalsMapper));
        }

        public async Task<IEnumerable<StrategyStatsSimple>> GetAsync()
        {
            IEnumerable<StrategyStatsSimpleResponse>? response = await iStrategySignalsRest.GetAsync();
            // Mapping is deferred, so the mapper runs only when the caller enumerates the result,
            // and runs again on each enumeration.
            return response.Select(x => iStrategySignalsMapper.Convert(x));
        }
        public async Task<StrategyDetailSimple> GetStrategyDetailByIdAsync(string strategyId)
        {
            StrategyDetailSimpleResponse? response = await iStrategySignalsRest.GetStrategyDetailByIdAsync(strategyId);
            return iStrategySignalsMapper.Convert(response);
        }
        public async Task<StrategyStatsSimple> GetStrategyStatsByIdAsync(string strategyId)
        {
            StrategyStatsSimpleResponse? response = await iStrategySignalsRest.GetStrategyStatsByIdAsync(strategyId);
            return iStrategySignalsMapper.Convert(response);
        }
        public async Task<IEnumerable<StrategyPerformanceStats>> GetPerformanceStatsByIdAsync(string strategyId)
        {
            IEnumerable<StrategyPerformanceStatsResponse>? response = await iStrategySignalsRest.GetPerformanceStatsByIdAsync(strategyId);
            // Null or empty responses give an empty list, so this method never returns null.
            if (response.IsNullOrEmpty())
                return new List<StrategyPerformanceStats>();

            IEnumerable<StrategyPerformanceStats>? stats = response.Select(x => iStrategySignalsMapper.Convert(x));
            return AccumulateGrowth(stats);
        }

        /// <summary>
        /// Changes the mapped objects in place and returns them in their original order in a
        /// concrete list.
        /// </summary>
        private List<StrategyPerformanceStats> AccumulateGrowth(IEnumerable<StrategyPerformanceStats> stats)
        {
            var result = new List<StrategyPerformanceStats>();
            float runningTotal = 0;
            for (var i = 0; i < stats.Count(); i++)
            {
                var stat = stats.ElementAt(i);
                // Adds the previous cumulative value rather than the previous raw value, so raw
                // growths of 2, -1 and 3 become 2, 1 and 4.
                stat.GrowthPercentage += runningTotal;
                runningTotal = stat.GrowthPercentage;
                result.Add(stat);
            }
            return result;
        }
    }
}
