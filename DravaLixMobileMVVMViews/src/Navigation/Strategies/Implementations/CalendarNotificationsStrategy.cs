/*
 * Sends CalendarNotificationsView pages through the menu route; MenuRouteStrategyBase does the
 * push and pop, and this class only decides which page it handles.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Views;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class CalendarNotificationsStrategy : MenuRouteStrategyBase, IPageRouteStrategy
    {
        #region Public methods

        public override bool IsMatch(Page page)
        {
            return page is CalendarNotificationsView;
        }

        #endregion
    }
}
