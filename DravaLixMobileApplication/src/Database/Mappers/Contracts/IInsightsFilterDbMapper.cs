/*
 * Converts insights filters to their stored row form and back, one filter per call.
 */
using DravaLix.Mobile.Application.Database.DbEntities;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Database.Mappers.Contracts
{
    public interface IInsightsFilterDbMapper
    {
        InsightsFilterDb Convert(InsightsFilter source);
        InsightsFilter Convert(InsightsFilterDb source);
    }
}
