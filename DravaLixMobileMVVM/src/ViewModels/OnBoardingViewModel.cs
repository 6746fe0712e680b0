/*
 * Drives a three-page onboarding carousel that ends on a page of premium plan prices. On start it
 * loads plans from the subscription service, maps them to plain plans and clears every check mark.
 * Each page change reports an analytics screen and switches the button text. On the prices page
 * the button opens the premium landing page; on other pages it opens payment for the first plan.
 * Tapping a plan checks only that one and passes the whole list to payment.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Framework.Abstractions.Browser;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.AnalyticsScreen;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class OnBoardingViewModel : ViewModelBase
    {
        #region Constants & Static fields
        /// <summary>
        /// Maps carousel position to the analytics screen name. Positions 0 to 2 are the only keys,
        /// so OnAppearing needs CurrentPosition in that range, because the indexer throws
        /// KeyNotFoundException for any other value.
        /// </summary>
        private static readonly Dictionary<int, string> ScreenNamesByPosition = new Dictionary<int, string>() { { 0, "subscription-intro" },
                                                                                                                 { 1, "subscription-services" },
                                                                                                                 { 2, "subscription-list-prices" } };

        /// <summary>
        /// Position of the last page, the price list; the subscribe button behaves differently
        /// there.
        /// </summary>
        private const int PremiumPricesPosition = 2;
        #endregion

        #region Fields
        private readonly IOptionsMonitor<LegalOptions> iLegalOptions;
        private readonly INavigationService iNavigationService;
        private readonly IPremiumSubscriptionService iPremiumSubscriptionService;
        private readonly IBrowser iBrowser;
        private readonly ISubscriptionMapper iSubscriptionMapper;
        private ObservableCollection<PremiumSubscription> subscriptions;
        private string subscribeText;
        private int currentPosition;
        #endregion

        #region Properties
        public ObservableCollection<PremiumSubscription> Subscriptions
        {
            get { return subscriptions; }
            set { ChangePropertyValue(ref subscriptions, value); }
        }

        /// <summary>
        /// Read through CurrentValue on every access, so a reloaded LegalOptions value is returned
        /// from then on.
        /// </summary>
        public string TermsUrl => iLegalOptions.CurrentValue.TermsOfServiceUrl;

        public string PrivacyUrl => iLegalOptions.CurrentValue.PrivacyPolicyUrl;

        public string SubscribeText
        {
            get { return subscribeText; }
            set { ChangePropertyValue(ref subscribeText, value); }
        }

        public int CurrentPosition
        {
            get { return currentPosition; }
            set { ChangePropertyValue(ref currentPosition, value); }
        }
        #endregion

        #region Commands
        public ICommand LinkCommand { get; }

        public ICommand CloseCommand { get; }

        public ICommand SubscribeCommand { get; }

        public ICommand SubscriptionTappedCommand { get; }

        public ICommand PositionChangedCommand { get; }
        #endregion

        #region Constructors
        public OnBoardingViewModel(ILogger<OnBoardingViewModel> iLogger,
                                   ITaskHelperFactory taskHelperFactory,
                                   INavigationService iNavigationService,
                                   IOptionsMonitor<LegalOptions> iLegalOptions,
                                   IPremiumSubscriptionService iPremiumSubscriptionService,
                                   IBrowser iBrowser,
                                   ISubscriptionMapper iSubscriptionMapper)
            : base(iLogger, taskHelperFactory)
        {
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iLegalOptions = iLegalOptions ?? throw new ArgumentNullException(nameof(iLegalOptions));
            this.iPremiumSubscriptionService = iPremiumSubscriptionService ?? throw new ArgumentNullException(nameof(iPremiumSubscriptionService));
            this.iBrowser = iBrowser ?? throw new ArgumentNullException(nameof(iBrowser));
            this.iSubscriptionMapper = iSubscriptionMapper ?? throw new ArgumentNullException(nameof(iSubscriptionMapper));

            LinkCommand = new DelegateCommand<string>(async (link) => await OnOpenLinkAsync(link));
            CloseCommand = new DelegateCommand(async () => await OnCloseAsync());
            SubscribeCommand = new DelegateCommand(async () => await OnSubscribeAsync());
            SubscriptionTappedCommand = new DelegateCommand<PremiumSubscription>(async (subscription) => await OnSubscriptionTappedAsync(subscription));
            PositionChangedCommand = new DelegateCommand<int>(OnPositionChangedCommand);
        }
        #endregion

        #region Methods
        public override async Task<bool> InitializeDataAsync(object parameter = null)
        {
            IsRefreshing = true;
            SubscribeText = AppResources.Subscribe;
            // Items are converted with the mapper overload that returns a PremiumSubscription, so
            // this list holds unlocalized plans.
            Subscriptions = (await iPremiumSubscriptionService.GetSubscriptionsAsync()).Select(x => iSubscriptionMapper.Convert(x)).ToObservableCollection();

            // Clears any IsChecked the mapping produced, so no plan starts out selected.
            foreach (PremiumSubscription subscription in Subscriptions)
            {
                subscription.IsChecked = false;
            }

            IsRefreshing = false;

            return true;
        }

        public override async Task OnAppearing()
        {
            await base.OnAppearing();
            // Reports whichever page is showing each time the view appears, not only the first
            // page.
            Analytics.Current.TrackScreen(ScreenNamesByPosition[CurrentPosition]);
        }

        private async Task OnSubscriptionTappedAsync(PremiumSubscription subscription)
        {
            // Unchecking first leaves the tapped plan as the only checked one in the list handed
            // to PaymentViewModel.
            UncheckAllSubscriptions();
            subscription.IsChecked = true;
            await iNavigationService.NavigateToAsync<PaymentViewModel>(Subscriptions, false);
        }

		private void UncheckAllSubscriptions()
		{
            // The null-conditional makes this a no-op before the list has been loaded.
            Subscriptions?.ForEach(x => x.IsChecked = false);
		}

        private async Task OnSubscribeAsync()
        {
            // On the prices page the button goes to the landing screen with a new List of the same
            // plan objects. On earlier pages it acts as a tap on the first plan, and does nothing
            // when the list is empty or not loaded.
            if (CurrentPosition == PremiumPricesPosition)
            {
                await iNavigationService.NavigateToAsync<PremiumLandingViewModel>(Subscriptions?.ToList(), false);
            }
            else
            {
				PremiumSubscription subscription = Subscriptions?.FirstOrDefault();

                if(subscription is not null)
                {
                    await OnSubscriptionTappedAsync(subscription);
                }
            }
        }

        private void OnPositionChangedCommand(int position)
        {
            // TryGetValue leaves screenName null for a position outside 0 to 2, and that null is
            // what gets tracked.
            ScreenNamesByPosition.TryGetValue(position, out string screenName);
            Analytics.Current.TrackScreen(screenName);
            // The prices page shows the learn-more text because the button opens the landing page
            // there; every other page shows the subscribe text.
            SubscribeText = position == PremiumPricesPosition ? AppResources.OnBoarding_LearnMore : AppResources.Subscribe;
        }

        private async Task OnCloseAsync() => await iNavigationService.GoBackAsync();

        private async Task OnOpenLinkAsync(string link)
        {
            try
            {
                await iBrowser.OpenAsync(link);
            }
            catch (Exception ex)
            {
                // Errors from opening the link are logged with the exception message and not
                // rethrown, so the command handler completes normally.
                iLogger.LogError(ex, ex.Message);
            }
        }
        #endregion
    }
}
