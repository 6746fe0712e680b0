/*
 * Loads one strategy by its id and exposes the current user, the strategy's statistics, its detail
 * and its performance history as bindable properties. InitializeDataAsync makes every service call
 * inside a single task-helper run, and that run's success sets IsLoaded and the return value. The
 * user is fetched first, because premium status decides whether the real statistics or the output
 * of MockStrategyStats reach the view. SubscribeCommand only navigates to PremiumLandingViewModel.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    /// <summary>
    /// One strategy: its description, statistics and performance history. Users without premium
    /// see sample statistics and an offer to subscribe.
    /// </summary>
    public class StrategyDetailViewModel : StrategiesViewModelBase
    {
        private readonly INavigationService iNavigationService;
        private readonly IStrategySignalsAppService iStrategySignalsAppService;
        private readonly IUserManager iUserManager;

        private User account;
        private StrategyStatsSimple strategy;
        private StrategyDetailSimple strategyDetail;
        private IEnumerable<StrategyPerformanceStats> performanceStats;

        public User Account
        {
            get => account;
            set => ChangePropertyValue(ref account, value);
        }

        public StrategyStatsSimple Strategy
        {
            get => strategy;
            set => ChangePropertyValue(ref strategy, value);
        }

        public StrategyDetailSimple StrategyDetail
        {
            get => strategyDetail;
            set => ChangePropertyValue(ref strategyDetail, value);
        }

        public IEnumerable<StrategyPerformanceStats> PerformanceStats
        {
            get => performanceStats;
            set => ChangePropertyValue(ref performanceStats, value);
        }

        public ICommand SubscribeCommand { get; }

        public StrategyDetailViewModel(ILogger<StrategyDetailViewModel> iLogger,
                                       ITaskHelperFactory taskHelperFactory,
                                       INavigationService iNavigationService,
                                       IStrategySignalsAppService iStrategySignalsAppService,
                                       IUserManager iUserManager)
            : base(iLogger, taskHelperFactory)
        {
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iStrategySignalsAppService = iStrategySignalsAppService ?? throw new ArgumentNullException(nameof(iStrategySignalsAppService));
            this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));

            // The lambda captures the constructor parameter, which the null check above has
            // already validated.
            SubscribeCommand = new DelegateCommand(async () => await iNavigationService.NavigateToAsync<PremiumLandingViewModel>(null, true));
        }

        /// <summary>
        /// The parameter is the strategy id; anything else loads nothing and reports failure.
        /// </summary>
        public override async Task<bool> InitializeDataAsync(object parameter = null)
        {
            // A non-string, empty or whitespace parameter returns false before IsRefreshing or
            // IsLoaded are touched.
            if (parameter is not string strategyId || string.IsNullOrWhiteSpace(strategyId))
                return false;

            // Set before the wrapped work and cleared after TryExecuteAsync returns, whatever its
            // outcome.
            IsRefreshing = true;

            // The task helper's result carries IsSuccess, which becomes both IsLoaded and the
            // return value.
            var result = await TaskHelperFactory
                .CreateToCheckInternetBeforeStart(iLogger)
                .TryExecuteAsync(async () =>
                {
                    // Fetched first because the premium check below reads Account.
                    Account = await iUserManager.GetCurrentUserAsync(false);

                    var stats = await iStrategySignalsAppService.GetStrategyStatsByIdAsync(strategyId);
                    // A null Account or an IsPremium that is not true both lead to
                    // MockStrategyStats, so only confirmed premium users see the real stats.
                    Strategy = Account?.IsPremium == true ? stats : MockStrategyStats(stats);
                    // The calls run one after another. If a later one fails, properties already
                    // assigned keep their new values.
                    StrategyDetail = await iStrategySignalsAppService.GetStrategyDetailByIdAsync(strategyId);
                    PerformanceStats = await iStrategySignalsAppService.GetPerformanceStatsByIdAsync(strategyId);

                    // Prefers the strategy's fancy name, which for non-premium users comes from
                    // the mocked stats, and falls back to the detail's Name. If both are null,
                    // Title becomes null.
                    Title = Strategy?.StrategyFancyName ?? StrategyDetail?.Name;
                });

            IsRefreshing = false;
            IsLoaded = result.IsSuccess;

            return result.IsSuccess;
        }
    }
}
