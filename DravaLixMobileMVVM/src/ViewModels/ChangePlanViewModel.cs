/*
 * Backs a screen where the user picks a different subscription plan from a localized list. The
 * list comes from plans passed in on navigation or, if none are passed, from the subscription
 * service; either way each item is converted through the mapper. Closing goes back without a
 * result. Confirming goes back with whichever listed plan is checked.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Mobile.Application.Abstractions.Dtos;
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

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class ChangePlanViewModel : ViewModelBase
    {
        private readonly INavigationService iNavigationService;
        private readonly IPremiumSubscriptionService iPremiumSubscriptionService;
        private readonly ISubscriptionMapper iSubscriptionMapper;
        private ObservableCollection<PremiumSubscriptionLocalized> subscriptions;

        public ObservableCollection<PremiumSubscriptionLocalized> Subscriptions
        {
            get { return subscriptions; }
            set { ChangePropertyValue(ref subscriptions, value); }
        }

        public ICommand CloseCommand { get; }

        public ICommand ChangePlanCommand { get; }

        public ChangePlanViewModel(ILogger<ChangePlanViewModel> iLogger,
                                   ITaskHelperFactory taskHelperFactory,
                                   INavigationService iNavigationService,
                                   IPremiumSubscriptionService iPremiumSubscriptionService,
                                   ISubscriptionMapper iSubscriptionMapper)
            : base(iLogger, taskHelperFactory)
        {
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iPremiumSubscriptionService = iPremiumSubscriptionService ?? throw new ArgumentNullException(nameof(iPremiumSubscriptionService));
            this.iSubscriptionMapper = iSubscriptionMapper ?? throw new ArgumentNullException(nameof(iSubscriptionMapper));

            CloseCommand = new DelegateCommand(async () => await CloseAsync());
            ChangePlanCommand = new DelegateCommand(async () => await ChangePlanAsync());
        }

        public override async Task<bool> InitializeDataAsync(object parameter = null)
        {
            // A plan list handed over by the caller is converted with its IsChecked flags kept.
            // The service is not called on this path, so IsRefreshing is left untouched.
            if (parameter is IEnumerable<PremiumSubscription> subscriptions)
            {
                Subscriptions = subscriptions.Select(x => iSubscriptionMapper.Convert(x)).ToObservableCollection();
                return true;
            }

            IsRefreshing = true;

            try
            {
                // Service items go through two conversions: the inner Convert yields a
                // PremiumSubscription, and the outer one turns it into the localized form with its
                // resource name.
                Subscriptions = (await iPremiumSubscriptionService.GetSubscriptionsAsync()).Select(x => iSubscriptionMapper.Convert(iSubscriptionMapper.Convert(x))).ToObservableCollection();
            }
            finally
            {
                // Runs even when the service call throws, so the refresh indicator is cleared
                // before the exception leaves this method.
                IsRefreshing = false;
            }

            return true;
        }

        private async Task CloseAsync() => await iNavigationService.GoBackAsync();

        private async Task ChangePlanAsync()
        {
            // Null when no plan is checked; GoBackAsync still runs in that case and receives null.
            PremiumSubscriptionLocalized checkedSubscription = Subscriptions.FirstOrDefault(x => x.IsChecked);
            Analytics.Current.TrackScreen("subscription-change");
            await iNavigationService.GoBackAsync(checkedSubscription);
        }
    }
}
