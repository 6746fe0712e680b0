/*
 * Claims only CalendarFilterView pages for the modal route; opening and closing are left wholly to
 * ModalRouteStrategyBase, and this class adds just the page match.
 */
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Views;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class CalendarFilterRouteStrategy : ModalRouteStrategyBase, IPageRouteStrategy
    {
        #region Public methods

        public override bool IsMatch(Page page)
        {
            return page is CalendarFilterView;
        }

        #endregion
    }
}
