/*
 * Pushes pages onto the NavigationView inside the app's main page and pops them back, notifying
 * view models when a page is returned to. Only one page may sit above the root. A second push
 * throws on a master-detail layout and is silently skipped on a tab layout. GoBackAsync and
 * GoBackToRootAsync share InternalGoBackAsync and differ only in the pop delegate they pass.
 */
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Views;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base
{
    public abstract class StackRouteStrategyBase : IPageRouteStrategy
    {
        public abstract bool IsMatch(Page page);
        public virtual async Task NavigateAsync(Page page, object parameter = null)
        {
            Page mainPage = Xamarin.Forms.Application.Current.MainPage;

            if (mainPage is MainMasterDetailView masterDetailView)
            {
                // A detail that is not a NavigationView, or one already holding a page above its
                // root, both lead to NotSupportedException.
                if (masterDetailView.Detail is NavigationView navigationView && false == HasChildPagesOnNavigationStack(navigationView))
                {
                    await PushAsync(page, navigationView);
                }
                else
                {
                    throw new NotSupportedException($"Cannot perform the navigation to {page.GetType().Name}.");
                }
            }
            else if (mainPage is MainTabView tabView)
            {
                if (tabView.CurrentPage is NavigationView navigationView)
                {
                    // This branch calls Navigation.PushAsync directly, so overriding PushAsync
                    // affects only the master-detail case.
                    if (!HasChildPagesOnNavigationStack(navigationView))
                        await navigationView.Navigation.PushAsync(page);
                }
                else
                {
                    throw new NotSupportedException($"Cannot perform the navigation to {page.GetType().Name}.");
                }
            }
        }

        protected virtual async Task PushAsync(Page page, NavigationView navigationView)
            => await navigationView.Navigation.PushAsync(page);

        /// <summary>
        /// The root takes one entry. A stack of [root] (count 1) allows a push, while [root,
        /// details] (count 2) does not.
        /// </summary>
        protected virtual bool HasChildPagesOnNavigationStack(NavigationView navigationView)
            => navigationView.Navigation.NavigationStack.Count > 1;

        public virtual Task GoBackAsync(Page page, object parameter = null)
            => InternalGoBackAsync(page, PopAsync, parameter);

        public Task GoBackToRootAsync(Page rootPage, object parameter = null)
            => InternalGoBackAsync(rootPage, PopToRootAsync, parameter);

        protected virtual async Task InternalGoBackAsync(Page page, Func<INavigation, Task> popAsync, object parameter)
        {
            Page mainPage
                = Xamarin.Forms.Application.Current.MainPage;
            // The master-detail detail's navigation comes first; the current tab's navigation is
            // used only when the main page is not master-detail.
            INavigation mainPageNavigation
                = (mainPage as MainMasterDetailView)?.Detail?.Navigation
                    ?? (mainPage as MainTabView)?.CurrentPage?.Navigation;

            // When neither layout yields a navigation, nothing is popped and no view model is
            // notified.
            if (mainPageNavigation is not null)
            {
                await popAsync(mainPageNavigation);

                // Notification happens after the pop. For a tabbed page, its own view model is
                // notified first, then that of its selected child.
                ViewModelBase mainViewModel = page.BindingContext as ViewModelBase;
                if (mainViewModel is not null)
                    await mainViewModel.OnReturnFromView(parameter);

                // If is a TabbedView, need to handle also the CurrentPage
                if (page is TabbedPage tabbedPage)
                    if (tabbedPage.CurrentPage.BindingContext is ViewModelBase tabbedViewModel)
                        await tabbedViewModel.OnReturnFromView(parameter);
            }
        }

        /// <summary>
        /// Both pop helpers are virtual, so subclasses can change how a single pop or a pop to root
        /// is done while reusing the notification logic.
        /// </summary>
        protected virtual async Task PopAsync(INavigation navigation)
            => await navigation.PopAsync();

        protected virtual async Task PopToRootAsync(INavigation navigation)
            => await navigation.PopToRootAsync();
    }
}
