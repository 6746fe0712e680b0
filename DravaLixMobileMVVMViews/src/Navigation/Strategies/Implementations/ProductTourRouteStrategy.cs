/*
 * Sends ProductTourView pages through the modal route behavior of ModalRouteStrategyBase; this
 * class only supplies the type test that selects it.
 */
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Views;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class ProductTourRouteStrategy : ModalRouteStrategyBase, IPageRouteStrategy
    {
        public override bool IsMatch(Page page) => page is ProductTourView;
    }
}
