/*
 * Holds the campaign shown to the user and decides when a countdown may appear. LoadCampaignAsync
 * fetches campaign settings, moves the flagged subscription to first position, maps the response
 * and keeps the result in a field that GetActiveCampaign reads. While no campaign is loaded,
 * GetActiveCampaign falls back to a disabled campaign built from configured options.
 * ShouldShowCountdownAsync loads the campaign on demand, refreshes basic settings, checks the user
 * and counts views, so the countdown shows at most once per service instance.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Responses;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class CampaignSubscriptionService : ICampaignSubscriptionService
    {
        private readonly IOptionsMonitor<SubscriptionOptions> iSubscriptionOptions;
        private readonly ICampaignRest iCampaignRest;
        private readonly ICampaignResponseMapper iCampaignResponseMapper;
        private readonly IUserManager iUserManager;
        private readonly ILogger<CampaignSubscriptionService> iLogger;
        private readonly IAppPreferences iAppPreferences;
        private readonly IBasicSettingsService iBasicSettingsService;

        /// <summary>
        /// Never returns null. Until a load yields a non-null campaign, a new default campaign is
        /// built on every call.
        /// </summary>
        public Campaign GetActiveCampaign()
        {
            return campaign ?? GetDefaultCampaign();
        }
        /// <summary>
        /// Set from each non-null settings response; stays null until one arrives.
        /// </summary>
        public string VisitorCountry { get; internal set; }

        private Campaign campaign;

        private CampaignSubscription selectedSubscription;
        public CampaignSubscription SelectedSubscription { get => selectedSubscription; set => selectedSubscription = value; }

        /// <summary>
        /// Counts countdowns shown by this instance. The countdown requires it to be zero, so it
        /// acts as a once-per-instance flag.
        /// </summary>
        private int viewCount = 0;

        /// <summary>
        /// Only view models with exactly these names may show the countdown. The string comparison
        /// is case-sensitive.
        /// </summary>
        private List<string> whiteListPages = new List<string>() { "NewsSectionViewModel", "AnalysisSectionViewModel", "CalendarListViewModel" };

        public CampaignSubscriptionService(IOptionsMonitor<SubscriptionOptions> iSubscriptionOptions
            , ICampaignRest iCampaignRest
            , ICampaignResponseMapper iCampaignResponseMapper
            , IUserManager iUserManager
            , ILogger<CampaignSubscriptionService> iLogger
            , IAppPreferences iAppPreferences
            , IBasicSettingsService iBasicSettingsService)
        {
            this.iSubscriptionOptions = iSubscriptionOptions ?? throw new ArgumentNullException(nameof(iSubscriptionOptions));
            this.iCampaignRest = iCampaignRest ?? throw new ArgumentNullException(nameof(iCampaignRest));
            this.iCampaignResponseMapper = iCampaignResponseMapper ?? throw new ArgumentNullException(nameof(iCampaignResponseMapper));
            this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            this.iAppPreferences = iAppPreferences ?? throw new ArgumentNullException(nameof(iAppPreferences));
            this.iBasicSettingsService = iBasicSettingsService ?? throw new ArgumentNullException(nameof(iBasicSettingsService));
        }

        /// <summary>
        /// Fetch or mapping errors are logged and swallowed, leaving any earlier campaign in place.
        /// A null response still reaches the mapper, and SetCampaignData ignores a null campaign,
        /// so the field is only ever replaced by a real one.
        /// </summary>
        public async Task LoadCampaignAsync()
        {
            try
            {
                CampaignSettingsResponse result = await iCampaignRest.GetAsync();

                if(result != null)
                {
                    VisitorCountry = result.VisitorCountry;
                    // Rewrites positions in place on the response objects, so the mapper sees the
                    // new order.
                    GetOrderedSubscriptions(result.CampaignSubscriptions);
                }

                Campaign campaign = iCampaignResponseMapper.Convert(result);
                
                SetCampaignData(campaign);
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex.Message, ex);
            }
        }

        /// <summary>
        /// Moves the flagged subscription to position 1 and shifts every subscription that sat
        /// ahead of it down by one; those after it keep their positions. Example: positions 1, 2, 3
        /// with the flagged one at 3 become 2, 3, 1. Nothing changes when the list is empty,
        /// nothing is flagged, or the flagged one is already first.
        /// </summary>
        public void GetOrderedSubscriptions(List<CampaignSubscriptionResponse> subscriptions)
        {
            if (subscriptions.IsNullOrEmpty())
                return;

            var dorverenChoice = subscriptions.Find(x => x.IsDorverenChoice);

            if (dorverenChoice == null || dorverenChoice.Position == 1)
            {
                return;
            }

            int previousPosition = dorverenChoice.Position;

            foreach (var sub in subscriptions)
            {
                if (sub.IsDorverenChoice)
                {
                    sub.Position = 1;
                }
                else
                {
                    if (sub.Position < previousPosition)
                    {
                        sub.Position += 1;
                    }
                }
            }
        }

        private void SetCampaignData(Campaign? result)
        {
            if (result == null) return;

            campaign = result;
        }

        /// <summary>
        /// Returns false without loading anything for a blank or unlisted view model, or while the
        /// stored cooldown time is still in the future. Otherwise it loads the campaign if none is
        /// held and refreshes basic settings. The countdown is then shown only on the first
        /// qualifying call: for a signed-out or non-premium user, with a campaign whose
        /// visualization is not Disable, and with a non-blank countdown image URL.
        /// </summary>
        public async Task<bool> ShouldShowCountdownAsync(string viewModel)
        {
            //page is different than news analysis or calendar
            if (viewModel.IsNullOrWhiteSpace()
                || !whiteListPages.Contains(viewModel)
                || iAppPreferences.CountdownCooldown > DateTime.UtcNow)
                return false;

            if (this.campaign == null)
                await LoadCampaignAsync();

            await iBasicSettingsService.LoadBasicSettingsAsync();

            User user = await iUserManager.GetCurrentUserAsync(false);
            bool isPremium = user != null && user.IsPremium;
            var countdownImageUrl = iBasicSettingsService.Settings.Campaign.Countdown.ImageUrl;
            var shouldShow = viewCount == 0
                && !isPremium
                && campaign != null
                && campaign.VisualizationType != VisualizationType.Disable
                && !countdownImageUrl.IsNullOrWhiteSpace();

            if (shouldShow)
                viewCount++;

            return shouldShow;
        }

        private Campaign GetDefaultCampaign()
        {
            IEnumerable<CampaignSubscription> campaignSubscriptions = iSubscriptionOptions.CurrentValue.CampaignSubscriptions;

            return new Campaign
            {
                CampaignSubscriptions = campaignSubscriptions.ToList(),
                VisualizationType = VisualizationType.Disable,
                IsLoaded = false
            };
        }
    }
}
