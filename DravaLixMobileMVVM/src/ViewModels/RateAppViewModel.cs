/*
 * Backs the screen that asks the user to rate the app. Initializing only stamps the rate service
 * with the time the screen was shown, with no awaited work. The rate command hands off to the rate
 * service, and contact support opens the support URL in the browser. Close returns to the previous
 * screen, then pushes a countdown screen if the campaign service says it should be shown for the
 * main master-detail screen.
 */
using DravaLix.Framework.Abstractions.Browser;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    /// <summary>
    /// Rate app view model.
    /// </summary>
    public class RateAppViewModel : LazyViewModelBase
    {
        #region Attributes
        private readonly IRateService iRateService;
        private readonly INavigationService iNavigationService;
        private readonly IBrowser iBrowser;
        private readonly IOptionsMonitor<ContactSupportOptions> iContactSupportOptions;
        private readonly ICampaignSubscriptionService iCampaignSubscriptionService;
        #endregion

        #region Commands
        /// <summary>
        /// Rate command.
        /// </summary>
        public ICommand RateCommand { get; }

        /// <summary>
        /// Close tapped command.
        /// </summary>
        public ICommand CloseTappedCommand { get; }

        /// <summary>
        /// Contact support command.
        /// </summary>
        public ICommand ContactSupportCommand { get; }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="RateAppViewModel"/> class.
        /// </summary>
        /// <param name="iLogger">Logger.</param>
        /// <param name="taskHelperFactory">Task helper factory.</param>
        /// <param name="iRateService">Rate service.</param>
        /// <param name="iNavigationService">Navigation service.</param>
        /// <param name="iBrowser">Browser.</param>
        /// <param name="iContactSupportOptions">Options.</param>
        public RateAppViewModel(ILogger<RateAppViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            IRateService iRateService,
            INavigationService iNavigationService,
            IBrowser iBrowser,
            IOptionsMonitor<ContactSupportOptions> iContactSupportOptions,
            ICampaignSubscriptionService iCampaignSubscriptionService)
            : base(iLogger, taskHelperFactory)
        {
            this.iRateService = iRateService ?? throw new ArgumentNullException(nameof(iRateService));
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iBrowser = iBrowser ?? throw new ArgumentNullException(nameof(iBrowser));
            this.iContactSupportOptions = iContactSupportOptions ?? throw new ArgumentNullException(nameof(iContactSupportOptions));
            this.iCampaignSubscriptionService = iCampaignSubscriptionService ?? throw new ArgumentNullException(nameof(iCampaignSubscriptionService));

            // Bound to the synchronous Rate method, while the other two commands wrap async
            // handlers in lambdas.
            RateCommand = new DelegateCommand(Rate);
            CloseTappedCommand = new DelegateCommand(async () => await OnCloseTappedAsync());
            ContactSupportCommand = new DelegateCommand(async () => await OnContactSupportAsync());
        }
        #endregion

        #region Methods
        /// <summary>
        /// Override initialize.
        /// </summary>
        public override Task<bool> InitializeDataAsync(object parameter = null)
        {
            // Local clock time, stored when the prompt is initialized rather than when the user
            // acts, so closing without rating still records the prompt as shown.
            iRateService.LastTimeRateAppWasShown = DateTime.Now;
            // Nothing is awaited, so a completed task holding true is returned instead of making
            // the method async.
            return Task.FromResult(true);
        }

        private void Rate()
        {
            iRateService.Rate();
        }

        private async Task OnCloseTappedAsync()
        {
            await iNavigationService.GoBackAsync();

            // Asked only after going back, with the full type name of MainMasterDetailViewModel as
            // the key; a true answer pushes the countdown screen on top.
            if (await iCampaignSubscriptionService.ShouldShowCountdownAsync(typeof(MainMasterDetailViewModel).ToString()))
            {
                await iNavigationService.NavigateToAsync<CountdownViewModel>(null, true);
            }
        }

        private Task OnContactSupportAsync()
        {
            // The browser's task is returned directly. CurrentValue is read on each tap, so a
            // changed support URL in the options monitor is used on the next tap.
            return iBrowser.OpenAsync(iContactSupportOptions.CurrentValue.ContactSupportUrl);
        }
        #endregion
    }
}
