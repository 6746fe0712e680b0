/*
 * Handles back-navigation from ForgotPasswordSuccessView. Going back prefers the first LoginView
 * on the app navigation stack and removes the ForgotPasswordView before popping, so the
 * forgot-password form is skipped on the way back.
 */
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Views;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
   public class ForgotPasswordSuccessRouteStrategy : MenuRouteStrategyBase, IPageRouteStrategy
   {
      public override bool IsMatch(Page page)
      {
         return page is ForgotPasswordSuccessView;
      }

      public override Task GoBackAsync(Page page, object parameter = null)
      {
         // Searches from the bottom of the stack. If no LoginView is present, the success page
         // itself is handed to the base.
         var validPage = Xamarin.Forms.Application.Current.GetNavigationView().Navigation.NavigationStack
             .FirstOrDefault(x => x is LoginView);
         return base.GoBackAsync(validPage ?? page, parameter);
      }

      protected override async Task PopAsync(INavigation navigation)
      {
         // First throws if no ForgotPasswordView is on the stack. Removing it before the pop means
         // the page shown next is the one below it.
         navigation.RemovePage(navigation.NavigationStack.First(x => x is ForgotPasswordView));
         await navigation.PopAsync();
      }
   }
}
