/*
 * Lists strategy statistics with a state filter. Each initialization loads every strategy once
 * into allStrategies. Changing Filter rebuilds the bound Strategies collection from that list
 * without another service call. For users who are not premium, each strategy passes through the
 * base class's MockStrategyStats before it is stored. The load checks for an internet connection
 * first and runs the user and strategy reads as one guarded call, reporting success through
 * IsLoaded and the return value. Tapping a strategy navigates to its detail screen by StrategyId.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    /// <summary>
    /// List of the signal strategies with their statistics, filtered by state. Users without
    /// premium see sample statistics.
    /// </summary>
    public class StrategiesViewModel : StrategiesViewModelBase
    {
        private readonly INavigationService iNavigationService;
        private readonly IStrategySignalsAppService iStrategySignalsAppService;
        private readonly IUserManager iUserManager;

        /// <summary>
        /// Starts empty, so a filter change before the first successful load yields an empty list
        /// instead of failing.
        /// </summary>
        private IList<StrategyStatsSimple> allStrategies = new List<StrategyStatsSimple>();
        private ObservableCollection<StrategyStatsSimple> strategies;
        private StatFilter filter = StatFilter.Active;
        private User account;
        /// <summary>
        /// Reset to 0 each time the filter is applied, so a rebuilt list is shown from its top.
        /// </summary>
        private int? scrolledPosition;

        public User Account
        {
            get => account;
            set => ChangePropertyValue(ref account, value);
        }

        public ObservableCollection<StrategyStatsSimple> Strategies
        {
            get => strategies;
            set => ChangePropertyValue(ref strategies, value);
        }

        /// <summary>
        /// Lists every StatFilter value, ordered by underlying value as Enum.GetValues returns
        /// them.
        /// </summary>
        public IList<StatFilter> DisplayableInformation { get; } = ((StatFilter[])Enum.GetValues(typeof(StatFilter))).ToList();

        /// <summary>
        /// Changing the filter rebuilds the list from the strategies already loaded.
        /// </summary>
        public StatFilter Filter
        {
            get => filter;
            set => ChangePropertyValue(ref filter, value, ApplyFilter);
        }

        public int? ScrolledPosition
        {
            get => scrolledPosition;
            set => ChangePropertyValue(ref scrolledPosition, value);
        }

        public ICommand StrategyDetailCommand { get; }

        public ICommand OnBoardingCommand { get; }

        public StrategiesViewModel(ILogger<StrategiesViewModel> iLogger,
                                   ITaskHelperFactory taskHelperFactory,
                                   INavigationService iNavigationService,
                                   IStrategySignalsAppService iStrategySignalsAppService,
                                   IUserManager iUserManager)
            : base(iLogger, taskHelperFactory)
        {
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iStrategySignalsAppService = iStrategySignalsAppService ?? throw new ArgumentNullException(nameof(iStrategySignalsAppService));
            this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));

            Title = AppResources.Strategies;

            StrategyDetailCommand = new DelegateCommand<StrategyStatsSimple>(async (strategy) => await OnStrategyDetailAsync(strategy));
            OnBoardingCommand = new DelegateCommand(async () => await iNavigationService.NavigateToAsync<PremiumLandingViewModel>(null, true));
        }

        public override async Task<bool> InitializeDataAsync(object parameter = null)
        {
            IsRefreshing = true;

            var result = await TaskHelperFactory
                .CreateToCheckInternetBeforeStart(iLogger)
                .TryExecuteAsync(async () =>
                {
                    // The user is read inside the same guarded call. If that read throws, the
                    // strategies are not fetched and the whole result is unsuccessful.
                    Account = await iUserManager.GetCurrentUserAsync(false);
                    return await iStrategySignalsAppService.GetAsync();
                });

            // On failure or a null value, allStrategies and Strategies keep whatever the previous
            // load left in them.
            if (result.IsSuccess && result.Value != null)
            {
                // A null Account counts as not premium, so its strategies get sample statistics.
                var isPremium = Account?.IsPremium ?? false;

                allStrategies = result.Value
                    .Select(x => isPremium ? x : MockStrategyStats(x))
                    .ToList();

                ApplyFilter();
            }

            IsRefreshing = false;
            // IsRefreshing is cleared on both success and failure. IsLoaded and the return value
            // both follow the call's success.
            IsLoaded = result.IsSuccess;

            return result.IsSuccess;
        }

        private void ApplyFilter()
        {
            Strategies = allStrategies
                .Where(x => Filter == StatFilter.All || (Filter == StatFilter.Active) != x.IsDisabled)
                .ToObservableCollection();

            ScrolledPosition = 0;
        }

        private async Task OnStrategyDetailAsync(StrategyStatsSimple strategy)
        {
            if (strategy == null)
                return;

            // The strategy's id is the navigation parameter the detail screen receives.
            await iNavigationService.NavigateToAsync<StrategyDetailViewModel>(strategy.StrategyId, true);
        }
    }
}
