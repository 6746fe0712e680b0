/*
 * Sends StrategyDetailView pages through the menu route of MenuRouteStrategyBase; only the type
 * test that selects this strategy is added.
 */
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Views;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class StrategyDetailRouteStrategy : MenuRouteStrategyBase, IPageRouteStrategy
    {
        public override bool IsMatch(Page page) => page is StrategyDetailView;
    }
}
