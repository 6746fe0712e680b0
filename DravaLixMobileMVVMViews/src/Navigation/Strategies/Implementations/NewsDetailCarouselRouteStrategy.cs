/*
 * Routes the news detail carousel view with the modal behavior inherited from
 * ModalRouteStrategyBase; only the type test is defined here.
 */
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Views;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class NewsDetailCarouselRouteStrategy : ModalRouteStrategyBase, IPageRouteStrategy
    {
        public override bool IsMatch(Page page)
        {
            return page is NewsDetailCarouselView;
        }
    }
}
