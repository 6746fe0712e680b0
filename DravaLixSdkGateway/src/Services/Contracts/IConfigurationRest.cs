/*
 * Declares the asynchronous contracts for reading the basic settings, the paywall and the store
 * subscription lists from the gateway's configuration API.
 */
using DravaLix.Sdk.Gateway.Services.Responses;
using System.Threading.Tasks;

namespace DravaLix.Sdk.Gateway.Services.Contracts
{
    public interface IBasicSettingsRest
    {
        /// <summary>
        /// Get Basic config settings
        /// </summary>
        Task<BasicSettingResponse> BasicSettingsAsync();
    }

    public interface IConfigurationRest
    {
        Task<PayWallResponse> GetPayWallAsync();
        Task<SubscriptionResponse> GetSubscriptionsAsync();
    }
}
