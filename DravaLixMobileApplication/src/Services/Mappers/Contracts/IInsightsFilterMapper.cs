/*
 * Maps an app insights filter to the request object sent to the gateway.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Requests;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IInsightsFilterMapper
    {
        InsightsFilterRequest Convert(InsightsFilter source);
    }
}
