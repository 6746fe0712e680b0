/*
 * Contract for strategy calls: a list of strategy stats, and for one strategy id its detail, its
 * stats and a list of performance stats.
 */
using DravaLix.Sdk.Gateway.Services.Requests;
using DravaLix.Sdk.Gateway.Services.Responses;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DravaLix.Sdk.Gateway.Services.Contracts
{
    public interface IStrategySignalsRest
    {
        Task<IEnumerable<StrategyStatsSimpleResponse>> GetAsync();

        Task<StrategyDetailSimpleResponse> GetStrategyDetailByIdAsync(string strategyId);

        Task<StrategyStatsSimpleResponse> GetStrategyStatsByIdAsync(string strategyId);

        Task<IEnumerable<StrategyPerformanceStatsResponse>> GetPerformanceStatsByIdAsync(string strategyId);
    }
}
