/*
 * Contract for fetching the basic landing settings in one asynchronous call.
 */
using DravaLix.Sdk.Gateway.Services.Responses;
using System.Threading.Tasks;

namespace DravaLix.Sdk.Gateway.Services.Contracts
{
    public interface ILandingSettingsRest
    {
        Task<LandingSettingResponse> BasicSettingsAsync();
    }
}
