/*
 * Shows the open signals. For users who are not premium, it trims the list to a configured count
 * and pads it with faded placeholder rows, one of which carries the make-premium label. Account
 * comes from SignalsViewModelBase and decides whether the trimming applies. The subscribe command
 * records two analytics events tagged with the current campaign and opens the premium landing
 * page. The tooltip command opens SignalsToolipViewModel with the tapped limit type as its
 * parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Framework.Abstractions.Exceptions;
using DravaLix.Framework.Abstractions.Invariant;
using DravaLix.Framework.Abstractions.Invariant.Exceptions;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.AnalyticsScreen;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace DravaLix.Mobile.MVVM.ViewModels
{ 
    public class SignalsOpenViewModel : SignalsViewModelBase
    {
        /// <summary>
        /// NonPremiumVisibleSignals is read through CurrentValue on each filtering pass.
        /// </summary>
        private readonly IOptionsMonitor<ApplicationOptions> iApplicationOptions;
        private readonly ICampaignSubscriptionService iCampaignSubscriptionService;
        private readonly IBasicSettingsService iBasicSettingsService;

        #region Constructors
        public SignalsOpenViewModel(
            ILogger<SignalsViewModelBase> iLogger,
            ITaskHelperFactory taskHelperFactory,
            INavigationService iNavigationService,
            IAlert iAlert,
            IUserManager iUserManager,
            ISignalAppService iSignalAppService,
            ITradeMapper iTradeMapper,
            IPubSub<User> iUserPubSub,
            IOptionsMonitor<ApplicationOptions> iApplicationOptions,
            ICampaignSubscriptionService iCampaignSubscriptionService,
            IBasicSettingsService iBasicSettingsService)
            : base(iLogger, taskHelperFactory, iNavigationService, iAlert, iUserManager, iSignalAppService, iTradeMapper, iUserPubSub) 
        {
            this.iApplicationOptions = iApplicationOptions ?? throw new ArgumentNullException(nameof(iApplicationOptions));
            this.iCampaignSubscriptionService = iCampaignSubscriptionService ?? throw new ArgumentNullException(nameof(iCampaignSubscriptionService));
            this.iBasicSettingsService = iBasicSettingsService ?? throw new ArgumentNullException(nameof(iBasicSettingsService));

            this.SubscribeCommand = new DelegateCommand(async () => await this.OnSubscribeTappedAsync());
            // The command parameter must be a TradeLimitType; it is forwarded unchanged as the
            // navigation parameter that SignalsToolipViewModel.InitializeDataAsync checks for.
            this.ToolTipCommand = new DelegateCommand<TradeLimitType>(async (TradeLimitType limitType) => await this.OnToolTipAsync(limitType));
        }
        #endregion

        #region Properties and binding fields
        public ICommand SubscribeCommand { get; }

        private ICommand toolTipCommand;
        public ICommand ToolTipCommand
        {
            get => this.toolTipCommand;
            set => this.ChangePropertyValue(ref this.toolTipCommand, value);
        }
        #endregion

        #region Events
        /// <summary>
        /// Closed signals are dropped first for every user; a missing Account counts as not
        /// premium.
        /// </summary>
        protected override IList<SignalModel> FilterSignals(IList<SignalModel> signals)
        {
            signals = signals.Where(s => !s.IsClosed).ToList();

            if (this.Account != null && this.Account.IsPremium)
            {
                // User is premium do not filter
                return signals;
            }

            int signalCount = signals.Count;

            // Non-premium users keep at most NonPremiumVisibleSignals of the open signals, in
            // their existing order.
            signals = signals.Take(Math.Min(signalCount, this.iApplicationOptions.CurrentValue.NonPremiumVisibleSignals)).ToList();

            // signalCount now marks the first row after the real signals, which is where the
            // fading starts. For example, 7 open signals and a limit of 2 keep 2, and three
            // placeholders pad the list to 5; row 2 gets opacity 0.3 and the premium label, row 3
            // gets 0.2, and row 4 keeps the placeholder's 0.1.
            signalCount = signals.Count;
            // Pads the list so it always has at least five rows.
            while (signals.Count < 5)
            {
                signals.Add(CreatePlaceholderSignal());
            }

            signals.ElementAt(signalCount).Opacity = 0.3; //Transparent signal
            signals.ElementAt(signalCount).DisplayMakePremium = true; //Make premium label signal

            signals.ElementAt(signalCount+1).Opacity = 0.2; //Transparent signal

            return signals;
        }

        /// <summary>
        /// Every placeholder has the same fixed sample values, opacity 0.1 and no premium label;
        /// FilterSignals raises the opacity of the first two.
        /// </summary>
        private SignalModel CreatePlaceholderSignal()
        {
            return new SignalModel()
            {
                Asset = "GBPJPY",
                SideType = (int)DravaLix.Mobile.Application.Abstractions.Dtos.TradeSideType.BUY,
                EntryPrice = 1.2345m,
                StrategyFancyName = "Spread Reversion 30M",
                PositionMaintenanceId = 40514261,
                Opacity = 0.1,
                DisplayMakePremium = false,
            };
        }

        /// <summary>
        /// Reads the campaign track name from the basic settings and sends a campaign_details event
        /// and an app_conversion_flow landing event that share the same medium, source, content and
        /// campaign. It then opens the premium landing page.
        /// </summary>
        private async Task OnSubscribeTappedAsync()
        {
            try
            {
                var campaignFX = this.iBasicSettingsService.Settings.Campaign;
                // A null TrackName is sent as an empty campaign value in both events.
                string campaign = campaignFX.TrackName;
                
                Analytics.Current.LogEvent("campaign_details", new Dictionary<string, string>()
                {
                    {
                        "medium", "internal"
                    },
                    {
                        "source", "premium-content"
                    },
                    {
                        "content", "signals"
                    },
                    {
                        "campaign", campaign ?? ""
                    }
                });
                
                // No product has been chosen at the landing step, so product_id is empty.
                Analytics.Current.LogEvent("app_conversion_flow", new Dictionary<string, string>()
                {
                    {
                        "step", "landing"
                    },
                    {
                        "product_id", string.Empty
                    },
                    {
                        "medium", "internal"
                    },
                    {
                        "source", "premium-content"
                    },
                    {
                        "content", "signals"
                    },
                    {
                        "campaign", campaign ?? ""
                    }
                });
                
                await this.iNavigationService.NavigateToAsync<PremiumLandingViewModel>(null, false);
            }
            catch(Exception ex)
            {
                // Any exception, including from reading the settings or from navigating, is logged
                // as an error and not rethrown.
                this.iLogger.LogError(ex, "OnSubscribeTappedAsync - Signals");
            }
        }

        private async Task OnToolTipAsync(TradeLimitType limitType)
        {
            await this.iNavigationService.NavigateToAsync<SignalsToolipViewModel>(limitType, false);
        }
        #endregion

        protected override string GetTitle()
        {
            // Upper-cased using the current culture's casing rules, like the closed tab's title.
            string title = AppResources.Open;
            return title.ToUpper();
        }
    }
}
