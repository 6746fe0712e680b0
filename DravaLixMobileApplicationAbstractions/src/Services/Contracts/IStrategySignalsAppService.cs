/*
 * Strategy queries: stats for all strategies, and by strategy id the detail, the stats and the
 * performance series.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface IStrategySignalsAppService
    {
        Task<IEnumerable<StrategyStatsSimple>> GetAsync();
        Task<StrategyDetailSimple> GetStrategyDetailByIdAsync(string strategyId);
        Task<StrategyStatsSimple> GetStrategyStatsByIdAsync(string strategyId);
        /// <summary>
        /// Performance returns a sequence of StrategyPerformanceStats entries rather than a single
        /// record.
        /// </summary>
        Task<IEnumerable<StrategyPerformanceStats>> GetPerformanceStatsByIdAsync(string strategyId);
    }
}
