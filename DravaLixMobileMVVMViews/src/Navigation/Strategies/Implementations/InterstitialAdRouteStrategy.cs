/*
 * Sends InterstitialAdView through the behaviour inherited from ModalRouteStrategyBase; this class
 * only supplies the page-type match.
 */
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Views;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
   public class InterstitialAdRouteStrategy : ModalRouteStrategyBase, IPageRouteStrategy
   {
      public override bool IsMatch(Page page)
      {
         return page is InterstitialAdView;
      }
   }
}
