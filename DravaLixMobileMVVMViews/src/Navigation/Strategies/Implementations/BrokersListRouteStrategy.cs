/*
 * Pushes the brokers list onto the detail stack of the master-detail shell when the app's main
 * page has one, and otherwise falls back to the stack route base.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Views;
using System.Threading.Tasks;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class BrokersListRouteStrategy : StackRouteStrategyBase, IPageRouteStrategy
    {
        #region Public methods

        public override bool IsMatch(Page page)
        {
            return page is BrokersListView;
        }

        public override async Task NavigateAsync(Page page, object parameter = null)
        {
            MainMasterDetailView multiPageNavigationView = Xamarin.Forms.Application.Current.MainPage as MainMasterDetailView;
            NavigationView navigationView = multiPageNavigationView?.Detail as NavigationView;
            // Null when the main page is not a MainMasterDetailView or its Detail is not a
            // NavigationView; in both cases the base class navigates, and only that path receives
            // the parameter.
            if (navigationView is not null)
            {
                await navigationView.Navigation.PushAsync(page);
            }
            else
            {
                await base.NavigateAsync(page, parameter);
            }
        }

        #endregion
    }
}
