/*
 * Routes page navigation to the first registered IPageRouteStrategy that matches the page, and
 * shows an ad keyed by the page's type name around each move. NavigateAsync shows the ad before
 * navigating and starts view model data loading. The back operations work out the target page from
 * the navigation view and show the ad afterwards. Every operation runs inside the task helper
 * created once in the constructor with this service's logger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.Views.Extensions;
using DravaLix.Mobile.MVVM.Views.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Implementations
{
    public class RouterService : IRouterService
    {
        private readonly ILogger iLogger;
        private readonly IEnumerable<IPageRouteStrategy> pageRouteStrategies;
        private readonly IAdService iAdService;
        private readonly ITaskHelperFactory iTaskHelperFactory;
        private readonly ITaskHelper task;

        public RouterService(ILogger<RouterService> iLogger, IEnumerable<IPageRouteStrategy> iPageRouteStrategies, IAdService iAdService, ITaskHelperFactory iTaskHelperFactory)
        {
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            pageRouteStrategies = iPageRouteStrategies ?? throw new ArgumentNullException(nameof(iPageRouteStrategies));
            this.iAdService = iAdService ?? throw new ArgumentNullException(nameof(iAdService));
            this.iTaskHelperFactory = iTaskHelperFactory ?? throw new ArgumentNullException(nameof(ITaskHelper));
            task = this.iTaskHelperFactory.Create(this.iLogger);
        }

        public async Task NavigateAsync(Page page, object parameter = null)
        {
            await task.TryExecuteAsync(async () =>
            {
                string screenName = page?.GetType()?.Name;
                await iAdService.ShowAdAsync(screenName);
                // Strategies are tried in the order the enumerable yields them, and the first
                // IsMatch wins. With no match nothing navigates, although the ad has already been
                // requested.
                var iPageRouteStrategy = pageRouteStrategies.FirstOrDefault(x => x.IsMatch(page));
                if (iPageRouteStrategy != null)
                {
                    // Main-tab strategies are excluded, so their pages' view models are not
                    // initialized here; other pages start loading only when their BindingContext
                    // derives from ViewModelBase.
                    if (!(iPageRouteStrategy is IMainTabRouteStrategy) && page.BindingContext is ViewModels.Base.ViewModelBase viewModel)
                    {
                        // The returned task is discarded, so navigation begins without waiting for
                        // the data load to finish.
                        _ = viewModel.InitializeDataAsync(parameter);
                    }
                    await iPageRouteStrategy.NavigateAsync(page, parameter);
                }
            });
        }

        public async Task GoBackAsync(Page currentPage, object parameter = null)
        {
            await task.TryExecuteAsync(async () =>
            {
                var iPageRouteStrategy = pageRouteStrategies.FirstOrDefault(x => x.IsMatch(currentPage));
                if (iPageRouteStrategy != null)
                {
                    // The strategy receives the page computed from the navigation, modal and popup
                    // stacks, which can be null, rather than the current page.
                    var previousPage = currentPage.GetPreviousPage();
                    await iPageRouteStrategy.GoBackAsync(previousPage, parameter);
                    // The ad is keyed by the page being left; for example, going back from a
                    // CalendarPage passes "CalendarPage".
                    string screenName = currentPage?.GetType()?.Name;
                    await iAdService.ShowAdAsync(screenName);
                }
            });
        }

        public async Task GoBackToRootAsync(Page currentPage, object parameter = null)
        {
            await task.TryExecuteAsync(async () =>
            {
                var iPageRouteStrategy = pageRouteStrategies.FirstOrDefault(x => x.IsMatch(currentPage));
                if (iPageRouteStrategy != null)
                {
                    // Works the same way as GoBackAsync, except that the target is the navigation
                    // view's root page.
                    var rootPage = currentPage.GetRootPage();
                    await iPageRouteStrategy.GoBackToRootAsync(rootPage, parameter);
                    string screenName = currentPage?.GetType()?.Name;
                    await iAdService.ShowAdAsync(screenName);
                }
            });
        }
    }
}
