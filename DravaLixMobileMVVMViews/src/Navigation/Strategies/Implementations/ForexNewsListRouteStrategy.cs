/*
 * Sends ForexNewsListView pages through the stack route; StackRouteStrategyBase does the
 * navigation and this class only supplies the page match.
 */
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Views;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class ForexNewsListRouteStrategy : StackRouteStrategyBase, IPageRouteStrategy
    {
        #region Public methods

        public override bool IsMatch(Page page)
        {
            return page is ForexNewsListView;
        }

        #endregion
    }
}
