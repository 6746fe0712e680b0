/*
 * Campaign contract: load the campaign asynchronously, return the active one, and hold the
 * selected subscription and visitor country. It also decides, given a view model name, whether to
 * show a countdown.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface ICampaignSubscriptionService
    {
        public CampaignSubscription SelectedSubscription { get; set; }
        public Campaign GetActiveCampaign();
        public Task LoadCampaignAsync();
        public Task<bool> ShouldShowCountdownAsync(string viewModel);
        /// <summary>
        /// Returns void, so any result must come through the passed response list or the service's
        /// own state.
        /// </summary>
        public void GetOrderedSubscriptions(List<CampaignSubscriptionResponse> subscriptions);
        public string VisitorCountry { get; }
    }
}
