/*
 * Shows RateDetailView modally: on the master-detail path of MenuRouteStrategyBase the page is
 * pushed as a modal on the detail's navigation, and going back pops a modal instead of a stack
 * page.
 */
using System.Threading.Tasks;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Views.Views;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Base;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class RateDetailRouteStrategy : MenuRouteStrategyBase
    {
        public override bool IsMatch(Page page) => page is RateDetailView;

        protected override Task PushAsync(Page page, NavigationView navigationView) => navigationView.Navigation.PushModalAsync(page);

        protected override Task PopAsync(INavigation navigation) => navigation.PopModalAsync();
    }
}
