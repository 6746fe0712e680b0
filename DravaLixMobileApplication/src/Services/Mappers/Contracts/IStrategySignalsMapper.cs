/*
 * Maps three gateway strategy responses, simple stats, simple detail and performance stats, to
 * their app counterparts, one overload per response type.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IStrategySignalsMapper
    {
        StrategyStatsSimple Convert(StrategyStatsSimpleResponse source);
        StrategyDetailSimple Convert(StrategyDetailSimpleResponse source);
        StrategyPerformanceStats Convert(StrategyPerformanceStatsResponse source);
    }
}
