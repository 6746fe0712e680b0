/*
 * Matches LiveChartView and pushes it modally onto the detail page's navigation instead of using
 * the inherited push.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Views;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
   public class LiveChartRouteStrategy : ModalRouteStrategyBase, IPageRouteStrategy
   {
      public override bool IsMatch(Page page)
      {
         return page is LiveChartView;
      }

      protected override Task NavigateWhenDetailViewIsNavigationViewAsync(MainMasterDetailView masterDetailView, Page page)
      {
         // If Detail is not a NavigationView, a completed task is returned and nothing is pushed.
         return (masterDetailView.Detail as NavigationView)?.Navigation.PushModalAsync(page) ?? Task.CompletedTask;
      }
   }
}
