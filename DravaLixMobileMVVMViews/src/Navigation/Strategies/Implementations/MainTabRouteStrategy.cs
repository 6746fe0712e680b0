/*
 * Installs the main tab page when it is the navigation target. The page is filled with tabs from
 * the tab page builder, then shown either as the Detail of an existing master-detail MainPage or
 * as the MainPage itself.
 */
using System;
using System.Threading.Tasks;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Views;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class MainTabRouteStrategy : StackRouteStrategyBase, IMainTabRouteStrategy, IPageRouteStrategy
    {
        private readonly IMainTabPageBuilder iMainTabPageBuilder;

        public MainTabRouteStrategy(IMainTabPageBuilder iMainTabPageBuilder)
        {
            this.iMainTabPageBuilder = iMainTabPageBuilder ?? throw new ArgumentNullException(nameof(iMainTabPageBuilder));
        }

        public override bool IsMatch(Page page)
        {
            return page is MainTabView;
        }

        public override async Task NavigateAsync(Page page, object parameter = null)
        {
            if (page is MainTabView mainTabView)
            {
                foreach (Page pageToMainTab in iMainTabPageBuilder.GetPagesToMainTab())
                {
                    // Builder pages are appended to the page's existing children, not swapped in
                    // for them.
                    mainTabView.Children.Add(pageToMainTab);
                }

                // An existing master-detail shell is kept and only its Detail replaced; the tab
                // page is set directly, without the NavigationView wrapper that
                // MainMasterDetailRouteStrategy adds.
                if (Xamarin.Forms.Application.Current.MainPage is MainMasterDetailView mainMasterDetailView)
                    mainMasterDetailView.Detail = mainTabView;
                else
                    Xamarin.Forms.Application.Current.MainPage = mainTabView;
            }

            // Nothing here is asynchronous; the completed task only satisfies the async override.
            await Task.CompletedTask;
        }
    }
}
