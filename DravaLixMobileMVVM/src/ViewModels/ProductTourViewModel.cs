/*
 * Drives a paged product tour. The view reports each page change through PositionChangedCommand,
 * and the page index is looked up in a fixed table to log an analytics screen name. Data
 * initialization asks the user manager for the current user to decide whether the subscribe button
 * shows. Appearing logs the current page and records in preferences that the tour was shown.
 * Subscribing logs two analytics events and opens the premium landing screen. Closing goes back
 * and may then push a countdown screen when the campaign service asks for it, whereas starting
 * without subscribing only goes back.
 */
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.AnalyticsScreen;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    /// <summary>
    /// Product tour view model.
    /// </summary>
    public class ProductTourViewModel : ViewModelBase
    {
        #region Attributes
        private readonly INavigationService iNavigationService;
        private readonly IAppPreferences iAppPreferences;
        private readonly IUserManager iUserManager;
        private readonly ICampaignSubscriptionService iCampaignSubscriptionService;
        private readonly IBasicSettingsService iBasicSettingsService;

        #region Screen Names
        /// <summary>
        /// Maps a carousel index to an analytics screen name and is used both on appearing and on
        /// each position change. An index with no entry, such as 4 or -1, is skipped silently, so a
        /// new tour page needs a new entry here to be tracked.
        /// </summary>
        private static readonly Dictionary<int, string> ScreenNamesByPosition = new()
        {
            { 0, "product-tour-news" },
            { 1, "product-tour-rates" },
            { 2, "product-tour-ecocal" },
            { 3, "product-tour-subscribe" }
        };
        #endregion
        #endregion

        #region Properties
        /// <summary>
        /// Starts at 0, so the first OnAppearing logs the entry for index 0 unless the property was
        /// changed before then.
        /// </summary>
        private int currentPosition;
        /// <summary>
        /// Position currently displayed in the CarouselView.
        /// </summary>
        public int CurrentPosition
        {
            get { return currentPosition; }
            set { ChangePropertyValue(ref currentPosition, value); }
        }

        private bool isSubscribeVisible;
        /// <summary>
        /// Whether the subscribe button is visible (false if user already premium).
        /// </summary>
        public bool IsSubscribeVisible
        {
            get { return isSubscribeVisible; }
            set { ChangePropertyValue(ref isSubscribeVisible, value); }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Gets the close command.
        /// </summary>
        /// <value>The close command.</value>
        public ICommand CloseCommand { get; }

        /// <summary>
        /// Gets the subscribe command.
        /// </summary>
        /// <value>The subscribe command.</value>
        public ICommand SubscribeCommand { get; }

        /// <summary>
        /// Gets the start without subscribing command.
        /// </summary>
        /// <value>The start without subscribing command.</value>
        public ICommand StartWithoutSubscribingCommand { get; }

        /// <summary>
        /// Position changed.
        /// </summary>
        public ICommand PositionChangedCommand { get; }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductTourViewModel"/> class.
        /// </summary>
        /// <param name="iLogger">Logger.</param>
        /// <param name="taskHelperFactory">Task helper factory.</param>
        /// <param name="iNavigationService">Navigation service.</param>
        /// <param name="iAppPreferences">Application preferences.</param>
        /// <param name="iUserManager">User manager.</param>
        public ProductTourViewModel(ILogger<ProductTourViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            INavigationService iNavigationService,
            IAppPreferences iAppPreferences,
            IUserManager iUserManager,
            ICampaignSubscriptionService iCampaignSubscriptionService,
            IBasicSettingsService iBasicSettingsService)
            : base(iLogger, taskHelperFactory)
        {
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iAppPreferences = iAppPreferences ?? throw new ArgumentNullException(nameof(iAppPreferences));
            this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));
            this.iCampaignSubscriptionService = iCampaignSubscriptionService ?? throw new ArgumentNullException(nameof(iCampaignSubscriptionService));
            this.iBasicSettingsService = iBasicSettingsService ?? throw new ArgumentNullException(nameof(iBasicSettingsService));

            CloseCommand = new DelegateCommand(async () => await OnCloseAsync());
            SubscribeCommand = new DelegateCommand(async () => await OnSubscribeTappedAsync());
            StartWithoutSubscribingCommand = new DelegateCommand(async () => await OnStartWithoutSubscribingAsync());
            PositionChangedCommand = new DelegateCommand<int>(OnPositionChangedCommand);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Override initialize.
        /// </summary>
        public override async Task<bool> InitializeDataAsync(object parameter = null)
        {
            // Set before the lookup so that the button stays shown when the lookup below never
            // reaches its assignment.
            IsSubscribeVisible = true;

            await TaskHelperFactory.CreateToCheckInternetBeforeStart(iLogger)
                    .TryExecuteAsync(async () =>
                    {
                        var user = await iUserManager.GetCurrentUserAsync();
                        // Hidden only for a premium user: a null user or a user with IsPremium
                        // false both give true.
                        IsSubscribeVisible = user == null || !user.IsPremium;
                    });

            return true;
        }

        /// <inheritdoc/>
        public override Task OnAppearing()
        {
            base.OnAppearing();
            // Logs the page showing when the screen appears, so coming back to the tour while on
            // page 2 logs that page again, not page 0.
            if (ScreenNamesByPosition.TryGetValue(CurrentPosition, out var screenName))
                Analytics.Current.TrackScreen(screenName);

            // Set on every appearance, not only the first, and never reset here.
            iAppPreferences.ProductTourShown = true;
            return Task.CompletedTask;
        }

        private async Task OnCloseAsync()
        {
            await iNavigationService.GoBackAsync();

            // Checked after going back, keyed by the full type name of MainMasterDetailViewModel
            // as a string. The countdown is pushed only when the service answers true.
            if (await iCampaignSubscriptionService.ShouldShowCountdownAsync(typeof(MainMasterDetailViewModel).ToString()))
            {
                await iNavigationService.NavigateToAsync<CountdownViewModel>(null, true);
            }
        }

        private async Task OnSubscribeTappedAsync()
        {
            // Failures in the analytics calls or the navigation are logged and swallowed, so the
            // command never passes an exception on to the view.
            try
            {
                // Read once and shared by both events; a null track name is sent as an empty
                // string.
                var trackName = iBasicSettingsService.Settings.Campaign.TrackName;
                Analytics.Current.LogEvent("campaign_details", new Dictionary<string, string>
                {
                    { "medium", "internal" },
                    { "source", "tour" },
                    { "content", "subscribe-to-premium" },
                    { "campaign", trackName ?? ""}
                });

                // Carries the same fields as the first event, plus step set to landing and
                // product_id left empty.
                Analytics.Current.LogEvent("app_conversion_flow", new Dictionary<string, string>
                {
                    { "step", "landing" },
                    { "product_id", string.Empty },
                    { "medium", "internal" },
                    { "source", "tour" },
                    { "content", "subscribe-to-premium" },
                    { "campaign", trackName ?? "" }
                });

                await iNavigationService.NavigateToAsync<PremiumLandingViewModel>();
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, $"{nameof(OnSubscribeTappedAsync)} - ProductTour");
            }
        }

        /// <summary>
        /// Only goes back; unlike OnCloseAsync, it does not ask the campaign service about the
        /// countdown screen.
        /// </summary>
        private async Task OnStartWithoutSubscribingAsync()
        {
            await iNavigationService.GoBackAsync();
        }

        /// <summary>
        /// Receives the page index as the command parameter; indexes missing from the table are
        /// ignored.
        /// </summary>
        private void OnPositionChangedCommand(int position)
        {
            if (ScreenNamesByPosition.TryGetValue(position, out var screenName))
                Analytics.Current.TrackScreen(screenName);
        }
        #endregion
    }
}
