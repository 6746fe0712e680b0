using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Framework.Abstractions.Browser;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.AnalyticsScreen;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using OperationResult;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    /// <summary>
    /// Premium Landing ViewModel implementation.
    /// </summary>
    public class PremiumLandingViewModel : ViewModelBase
    {
        #region Attributes
        private readonly INavigationService iNavigationService;
        private readonly IBrowser iBrowser;
        private readonly IOptionsMonitor<ApplicationOptions> iApplicationOptions;
        private readonly ICampaignSubscriptionService iCampaignSubscriptionService;
        private readonly IUserManager iUserManager;
        private readonly IOptionsMonitor<LegalOptions> iLegalOptions;
        private readonly ICampaignSubscriptionMapper iCampaignSubscriptionMapper;
        private readonly IAlert iAlert;

        /// <summary>
        /// Null until InitializeDataAsync has loaded it, and it stays null if that load fails or
        /// nobody is signed in; OnSubscriptionTappedAsync then treats the tap as coming from a
        /// signed-out user.
        /// </summary>
        private Application.Abstractions.Dtos.User user;

        /// <summary>
        /// Nothing shown ever sets this to true, so GoBackAsync always takes the plain back branch.
        /// </summary>
        private bool backToRoot = false;

        const string ScreenName = "landing-premium-info";
        #endregion

        #region Properties
        private ObservableCollection<CampaignSubscriptionLocalized> campaignSubscriptions;
        /// <summary>
        /// Gets or sets the campaign subscriptions.
        /// </summary>
        /// <value>The  campaign subscriptions.</value>
        public ObservableCollection<CampaignSubscriptionLocalized> CampaignSubscriptions
        {
            get { return campaignSubscriptions; }
            set { ChangePropertyValue(ref campaignSubscriptions, value); }
        }

        private CampaignSubscriptionLocalized selectedSubscription;
        /// <summary>
        /// Gets or sets the selected subscription.
        /// </summary>
        /// <value>The selected subscription.</value>
        public CampaignSubscriptionLocalized SelectedSubscription
        {
            get { return selectedSubscription; }
            set { ChangePropertyValue(ref selectedSubscription, value); }
        }

        private CampaignSubscriptionLocalized topChoiceSubscription;
        /// <summary>
        /// Gets or sets the top choice subscriptions.
        /// </summary>
        /// <value>The top choice subscriptions.</value>
        public CampaignSubscriptionLocalized TopChoiceSubscription
        {
            get { return topChoiceSubscription; }
            set { ChangePropertyValue(ref topChoiceSubscription, value); }
        }

        private CampaignLandingModel campaignConfig;
        /// <summary>
        /// Gets or sets the campaign Card Info
        /// </summary>
        /// <value>The campaign Card Info.</value>
        public CampaignLandingModel CampaignConfig
        {
            get { return campaignConfig; }
            set { ChangePropertyValue(ref campaignConfig, value); }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Gets the close command.
        /// </summary>
        /// <value>The close command.</value>
        public ICommand CloseCommand { get; }
        /// <summary>
        /// Gets the subscription tapped command.
        /// </summary>
        /// <value>The subscription tapped command.</value>
        public ICommand SubscriptionTappedCommand { get; }
        /// <summary>
        /// Gets the subscribe to premium command.
        /// </summary>
        /// <value>The subscribe to premium command.</value>
        public ICommand SubscribeToPremiumCommand { get; }
        /// <summary>
        /// Gets the open more information command.
        /// </summary>
        /// <value>The open more information command.</value>
        public ICommand OpenMoreInfoCommand { get; }
        /// <summary>
        /// Gets the open terms of Service command.
        /// </summary>
        /// <value>The open terms of Service command.</value>
        public ICommand OpenTermsOfServicePremiumCommand { get; }
        /// <summary>
        /// Open Terms of Service link command
        /// </summary>
        public ICommand OpenTermsOfServiceCommand { get; }
        /// <summary>
        /// Open Privacy Policy
        /// </summary>
        public ICommand OpenPrivacyPolicyCommand { get; }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PremiumLandingViewModel"/> class.
        /// </summary>
        /// <param name="iLogger">i logger.</param>
        /// <param name="taskHelperFactory">task helper factory.</param>
        /// <param name="iNavigationService">i navigation service.</param>
        /// <param name="iBrowser">browser service.</param>
        public PremiumLandingViewModel(
            ILogger<ViewModelBase> iLogger,
            ITaskHelperFactory taskHelperFactory,
            INavigationService iNavigationService,
            IBrowser iBrowser,
            IOptionsMonitor<ApplicationOptions> iApplicationOptions,
            IUserManager iUserManager,
            ICampaignSubscriptionService iSubscriptionsCampaignService,
            IOptionsMonitor<LegalOptions> iLegalOptions,
            ICampaignSubscriptionMapper iCampaignSubscriptionMapper,
            IBasicSettingsService iBasicSettingsService,
            IAlert iAlert) : base(iLogger, taskHelperFactory)
        {
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iBrowser = iBrowser ?? throw new ArgumentNullException(nameof(iBrowser));
            this.iApplicationOptions = iApplicationOptions ?? throw new ArgumentNullException(nameof(iApplicationOptions));
            this.iCampaignSubscriptionService = iSubscriptionsCampaignService ?? throw new ArgumentNullException(nameof(iSubscriptionsCampaignService));
            this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));
            this.iLegalOptions = iLegalOptions ?? throw new ArgumentNullException(nameof(iLegalOptions));
            this.iCampaignSubscriptionMapper = iCampaignSubscriptionMapper ?? throw new ArgumentNullException(nameof(iCampaignSubscriptionMapper));
            this.iAlert = iAlert ?? throw new ArgumentNullException(nameof(iAlert));
            // This service is only read in the constructor to build CampaignConfig, so it is
            // checked here but not kept in a field.
            if (iBasicSettingsService == null)
                throw new ArgumentNullException(nameof(iBasicSettingsService));

            CloseCommand = new DelegateCommand(async () => await GoBackAsync());
            OpenMoreInfoCommand = new DelegateCommand(async () => await OpenMoreInfoCommandAsync());
            OpenTermsOfServicePremiumCommand = new DelegateCommand(async () => await OpenTermsOfServicePremiumCommandAsync());
            OpenTermsOfServiceCommand = new DelegateCommand(async () => await iBrowser.OpenAsync(iLegalOptions.CurrentValue.TermsOfServiceUrl));
            OpenPrivacyPolicyCommand = new DelegateCommand(async () => await iBrowser.OpenAsync(iLegalOptions.CurrentValue.PrivacyPolicyUrl));
            SubscriptionTappedCommand = new DelegateCommand<CampaignSubscriptionLocalized>(async (subscription) => await OnSubscriptionTappedAsync(subscription));
            SubscribeToPremiumCommand = new DelegateCommand(async () => await OnSubscribeToPremiumAsync());

            // This runs before InitializeDataAsync has loaded the campaign, so the list comes from
            // whatever campaign the service already holds as active. It can be null, and
            // InitializeDataAsync rebuilds it after the later load.
            CampaignSubscriptions = GetCampaignSubscriptions();

            // This throws NullReferenceException while the view model is being built if Settings,
            // Campaign or Landing is null.
            var landing = iBasicSettingsService.Settings.Campaign.Landing;
            CampaignConfig = new CampaignLandingModel
            {
                BackgroundImageUrl = landing.BackgroundImageUrl,
                PremiumHeaderImageUrl = landing.PremiumHeaderImageUrl,
                HeaderLabelColor = landing.HeaderLabelColor,
                HeaderImageUrl = landing.HeaderImageUrl,
                Disclaimer = landing.Disclaimer,
                DisclaimerExtra = landing.DisclaimerExtra,
                DisclaimerColor = landing.DisclaimerColor,
                CloseButtonColor = landing.CloseButtonColor,
            };
        }
        #endregion

        #region Methods
        /// <summary>
        /// Initializes the data asynchronous.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>Task.</returns>
        public override async Task<bool> InitializeDataAsync(object parameter = null)
        {
            // Both steps share one helper, and each runs in its own TryExecuteAsync, so a failed
            // campaign load does not stop the user lookup. The method returns true whatever
            // happens in either step.
            var taskHelper = TaskHelperFactory.CreateToCheckInternetBeforeStart(iLogger);

            await taskHelper.TryExecuteAsync(async () =>
            {
                await iCampaignSubscriptionService.LoadCampaignAsync();
                CampaignSubscriptions = GetCampaignSubscriptions();
            });

            await taskHelper.TryExecuteAsync(async () =>
            {
                // The false argument is passed through as given; this user decides the tap routing
                // later.
                user = await iUserManager.GetCurrentUserAsync(false);
            });

            return true;
        }

        /// <inheritdoc/>
        public override async Task OnAppearing()
        {
            await base.OnAppearing();
            Analytics.Current.TrackScreen(ScreenName);
        }

        private ObservableCollection<CampaignSubscriptionLocalized> GetCampaignSubscriptions()
        {
            var campaign = iCampaignSubscriptionService.GetActiveCampaign();
            // No active campaign gives a null collection, not an empty one, so every reader of
            // CampaignSubscriptions has to allow for null.
            if (campaign == null)
                return null;
            var visualizationType = campaign.VisualizationType;

            return campaign?.CampaignSubscriptions?.Select(x =>
            {
                // Every offer is converted with the campaign's own visualization type and code, so
                // all offers in the list share the same display style.
                return iCampaignSubscriptionMapper.Convert(x, visualizationType, campaign.VisualizationCode);
            }).ToObservableCollection();
        }

        private async Task OnSubscriptionTappedAsync(CampaignSubscriptionLocalized subscription)
        {
            // There are three cases. A non-premium user goes to payment with the tapped offer, a
            // premium user only gets a toast, and an unknown user goes to login. In that last case
            // the offer is first stored on the service so the purchase can continue after signing
            // in.
            if (user != null && !user.IsPremium)
            {
                await iNavigationService.NavigateToAsync<PaymentViewModel>(subscription);
            }
            else if (user != null && user.IsPremium)
            {
                iAlert.Toast(AppResources.YouAreAlreadyPremium);
            }
            else
            {
                // The offer has to be stored before navigating, so that it is already set when the
                // login flow starts.
                iCampaignSubscriptionService.SelectedSubscription = iCampaignSubscriptionMapper.Convert(subscription);
                await iNavigationService.NavigateToAsync<LoginViewModel>();
            }
        }

        private async Task OnSubscribeToPremiumAsync()
        {
            // Subscribes to the first offer flagged IsDorverenChoice. If no offer is flagged, or
            // the list is null, the button does nothing at all.
            var bestChoiceSubscription = CampaignSubscriptions?.FirstOrDefault(x => x.IsDorverenChoice);
            if (bestChoiceSubscription != null)
                await OnSubscriptionTappedAsync(bestChoiceSubscription);
        }

        private async Task GoBackAsync()
        {
            if (backToRoot)
                await iNavigationService.GoBackToRootAsync();
            else
                await iNavigationService.GoBackAsync();
        }

        /// <summary>
        /// Open more information command
        /// </summary>
        /// <returns></returns>
        private async Task OpenMoreInfoCommandAsync()
        {
            await iBrowser.OpenAsync(iApplicationOptions.CurrentValue.PremiumFaqUrl);
        }

        /// <summary>
        /// Open terms of Service premium command
        /// </summary>
        /// <returns></returns>
        private async Task OpenTermsOfServicePremiumCommandAsync()
        {
            await iBrowser.OpenAsync(iLegalOptions.CurrentValue.TermsOfServicePremiumUrl);
        }
        #endregion
    }
}
