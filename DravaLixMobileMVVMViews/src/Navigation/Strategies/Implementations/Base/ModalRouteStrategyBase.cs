/*
 * Pushes and pops modal pages on whichever navigation the app's main page exposes: the detail
 * NavigationView of a MainMasterDetailView, or a MainTabView. A modal is pushed only while no
 * modal is already showing, so repeated navigation requests do not stack modals. Going back pops
 * the modal, then notifies the view model being returned to. Subclasses decide through IsMatch
 * which pages this strategy handles.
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
    public abstract class ModalRouteStrategyBase : IPageRouteStrategy
    {
        public abstract bool IsMatch(Page page);

        public async Task NavigateAsync(Page page, object parameter = null)
        {
            // With any other main page type, the call completes without pushing anything.
            Page mainPage = Xamarin.Forms.Application.Current.MainPage;

            if (mainPage is MainMasterDetailView masterDetailView)
            {
                await NavigateWhenDetailViewIsNavigationViewAsync(masterDetailView, page);
            }
            else if (mainPage is MainTabView tabView)
            {
                // The modal stack checked here belongs to the current tab's NavigationView, but
                // the push goes through the tab view's own Navigation.
                if (tabView.CurrentPage is NavigationView navigationView)
                {
                    if (false == HasChildPageOnModalStack(navigationView))
                        await tabView.Navigation.PushModalAsync(page);
                }
            }
        }

        protected virtual Task NavigateWhenDetailViewIsNavigationViewAsync(MainMasterDetailView masterDetailView, Page page)
        {
            if (masterDetailView.Detail is NavigationView navigationView && !HasChildPageOnModalStack(navigationView))
            {
                return navigationView.Navigation.PushModalAsync(page);
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// A count above zero means a modal is already open. For example, an empty modal stack
        /// (count 0) allows the push.
        /// </summary>
        protected virtual bool HasChildPageOnModalStack(NavigationView navigationView)
            => navigationView.Navigation.ModalStack.Count > 0;

        public async Task GoBackAsync(Page page, object parameter = null)
        {
            Page mainPage = Xamarin.Forms.Application.Current.MainPage;

            if (mainPage is MainMasterDetailView masterDetailView)
            {
                if (masterDetailView.Detail is NavigationView navigationView)
                {
                    // The modal is popped before the view model is notified, so OnReturnFromView
                    // runs with the modal already gone.
                    await navigationView.Navigation.PopModalAsync();

                    ViewModelBase viewModel;
                    // The checks run in order and the first match wins. A TabbedView, or a
                    // TabbedPage reached directly or through a MainTabView, yields its selected
                    // child's view model; otherwise the page's own BindingContext is used.
                    if (page is TabbedView tabbedView)
                        viewModel = tabbedView.CurrentPage.BindingContext as ViewModelBase;
                    else if ((page as MainTabView)?.CurrentPage is TabbedPage resultPage)
                        viewModel = resultPage.CurrentPage?.BindingContext as ViewModelBase;
                    else if (page is TabbedPage tab)
                        viewModel = tab.CurrentPage?.BindingContext as ViewModelBase;
                    else
                        viewModel = page.BindingContext as ViewModelBase;

                    if (viewModel is not null)
                        await viewModel.OnReturnFromView(parameter);
                }
            }
            else if (mainPage is MainTabView tabView)
            {
                await tabView.Navigation.PopModalAsync();

                ViewModelBase viewModel;
                if (page is TabbedView tabbedView)
                    viewModel = tabbedView.CurrentPage.BindingContext as ViewModelBase;
                else
                    viewModel = page.BindingContext as ViewModelBase;

                if (viewModel is not null)
                    await viewModel.OnReturnFromView(parameter);
            }
        }

        /// <summary>
        /// Both parameters are ignored and no view model is notified; the only action is
        /// PopToRootAsync on the app's navigation view.
        /// </summary>
        public async Task GoBackToRootAsync(Page rootPage, object parameter)
        {
            await Xamarin.Forms.Application.Current.GetNavigationView().Navigation.PopToRootAsync();
        }
    }
}
