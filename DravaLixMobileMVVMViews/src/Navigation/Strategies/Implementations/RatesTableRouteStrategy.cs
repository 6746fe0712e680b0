/*
 * Sends RatesListView pages through the stack route behavior of StackRouteStrategyBase; only the
 * type test that selects this strategy is added.
 */
using DravaLix.Mobile.MVVM.Views.Views;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class RatesTableRouteStrategy : StackRouteStrategyBase, IPageRouteStrategy
    {
        public override bool IsMatch(Page page) => page is RatesListView;
    }
}
