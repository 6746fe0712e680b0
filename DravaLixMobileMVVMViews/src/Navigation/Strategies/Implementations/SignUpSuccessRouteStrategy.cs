/*
 * Handles SignUpSuccessView pages in the menu route; going back pops the whole stack to its root
 * and then reloads the master-detail shell's view model with the parameter.
 */
using System.Threading.Tasks;
using DravaLix.Mobile.MVVM.Views.Views;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class SignUpSuccessRouteStrategy : MenuRouteStrategyBase, IPageRouteStrategy
    {
        public override bool IsMatch(Page page) => page is SignUpSuccessView;

        public async override Task GoBackAsync(Page page, object parameter = null)
        {
            await base.GoBackAsync(page, parameter);

            var mainMasterDetailView = Xamarin.Forms.Application.Current.MainPage as MainMasterDetailView;
            if (mainMasterDetailView != null)
            {
                // The reload runs after the base step has finished, and is skipped when the main
                // page is not a MainMasterDetailView or its binding context is not a
                // ViewModelBase.
                if (mainMasterDetailView.BindingContext is MVVM.ViewModels.Base.ViewModelBase mvvm)
                {
                    await mvvm.InitializeDataAsync(parameter);
                }
            }
        }

        protected async override Task PopAsync(INavigation navigation)
        {
            await navigation.PopToRootAsync();
        }
    }
}
