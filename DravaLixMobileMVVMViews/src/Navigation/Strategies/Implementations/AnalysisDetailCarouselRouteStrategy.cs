/*
 * Picks the modal route for the analysis detail carousel: the strategy claims a page only when it
 * is an AnalysisDetailCarouselView, and ModalRouteStrategyBase does the presenting.
 */
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Views;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class AnalysisDetailCarouselRouteStrategy : ModalRouteStrategyBase, IPageRouteStrategy
    {
        #region Public methods

        public override bool IsMatch(Page page)
        {
            return page is AnalysisDetailCarouselView;
        }

        #endregion
    }
}
