/*
 * Shows SignalsOpenView pages by pushing them onto the detail navigation of the master-detail
 * shell when that shell is the main page, and otherwise uses the base stack navigation.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Views;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class SignalsOpenRouteStrategy : StackRouteStrategyBase, IPageRouteStrategy
    {
        public override bool IsMatch(Page page) => page is SignalsOpenView;

        public override async Task NavigateAsync(Page page, object parameter = null)
        {
            var mainMasterDetailView = Xamarin.Forms.Application.Current.MainPage as MainMasterDetailView;
            if (mainMasterDetailView != null)
            {
                var navigationView = mainMasterDetailView.Detail as NavigationView;
                if (navigationView != null)
                {
                    // The push goes straight to the detail navigation rather than through a
                    // PushAsync hook, and the parameter is not passed on.
                    await navigationView.Navigation.PushAsync(page);
                    return;
                }
            }
            await base.NavigateAsync(page, parameter);
        }
    }
}
