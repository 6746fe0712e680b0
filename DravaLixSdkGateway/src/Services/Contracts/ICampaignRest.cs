/*
 * Contract for fetching the campaign settings in one asynchronous call.
 */
using DravaLix.Sdk.Gateway.Services.Responses;
using System.Threading.Tasks;

namespace DravaLix.Sdk.Gateway.Services.Contracts
{
    public interface ICampaignRest
    {
        Task<CampaignSettingsResponse> GetAsync();
    }
}
