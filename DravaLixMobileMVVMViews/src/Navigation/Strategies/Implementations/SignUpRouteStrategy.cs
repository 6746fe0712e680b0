/*
 * Sends SignUpView pages through the menu route of MenuRouteStrategyBase; only the type test that
 * selects this strategy is added.
 */
using DravaLix.Mobile.MVVM.Views.Views;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class SignUpRouteStrategy : MenuRouteStrategyBase, IPageRouteStrategy
    {
        public override bool IsMatch(Page page) => page is SignUpView;
    }
}
