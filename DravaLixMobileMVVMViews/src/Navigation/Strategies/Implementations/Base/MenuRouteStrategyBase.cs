/*
 * Routes pages into the detail navigation of the app's master-detail shell when that shell is the
 * main page, and otherwise defers to the stack strategy it extends. Subclasses change how a page
 * is added or removed by overriding PushAsync and PopAsync.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using Xamarin.Forms;
using System;
using System.Threading.Tasks;
using DravaLix.Mobile.MVVM.Views.Views;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base
{
    public abstract class MenuRouteStrategyBase : StackRouteStrategyBase
    {
        public async override Task NavigateAsync(Page page, object parameter = null)
        {
            var mainMasterDetailView = Xamarin.Forms.Application.Current.MainPage as MainMasterDetailView;
            if (mainMasterDetailView != null)
            {
                var navigationView = mainMasterDetailView.Detail as NavigationView;
                if (navigationView != null)
                {
                    // Only the page reaches PushAsync; the navigation parameter is not passed on
                    // this path.
                    await PushAsync(page, navigationView);
                    return;
                }
            }
            await base.NavigateAsync(page, parameter);
        }

        protected async override Task PopAsync(INavigation navigation)
        {
            await navigation.PopAsync();
        }
    }
}
