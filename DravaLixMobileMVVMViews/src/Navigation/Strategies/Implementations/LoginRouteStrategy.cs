/*
 * Routes to LoginView through the menu strategy. Before navigating, it does nothing when login is
 * already showing and clears every popup. On push, it first dismisses an open modal. After going
 * back, it reinitializes the master-detail view model with the parameter.
 */
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Views;
using Rg.Plugins.Popup.Services;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
   public class LoginRouteStrategy : MenuRouteStrategyBase, IPageRouteStrategy
   {
      public override bool IsMatch(Page page)
      {
         return page is LoginView;
      }

      public override async Task NavigateAsync(Page page, object parameter = null)
      {
         // This guard keeps a second LoginView from being stacked on top of one already shown.
         if (IsMatch(Xamarin.Forms.Application.Current.GetCurrentPage()))
         {
            return;
         }
         // Each popup is awaited in turn until the stack is empty, so no popup stays above the
         // login page.
         while (PopupNavigation.Instance.PopupStack.Count > 0)
         {
            await PopupNavigation.Instance.PopAsync(true);
         }
         await base.NavigateAsync(page, parameter);
      }

      public override async Task GoBackAsync(Page page, object parameter = null)
      {
         // Reinitialization happens only after the base back navigation has finished.
         await base.GoBackAsync(page, parameter);

         // It is skipped unless the main page is a MainMasterDetailView whose binding context
         // derives from ViewModelBase.
         if (Xamarin.Forms.Application.Current.MainPage is MainMasterDetailView mainMasterDetailView)
         {
            if (mainMasterDetailView.BindingContext is ViewModelBase viewModel)
            {
               await viewModel.InitializeDataAsync(parameter);
            }
         }
      }

      protected override async Task PushAsync(Page page, NavigationView navigationView)
      {
         // A null ModalStack makes the comparison false, so nothing is popped. Only one modal is
         // dismissed even when several are open.
         if (navigationView.Navigation.ModalStack?.Count > 0)
         {
            await navigationView.Navigation.PopModalAsync();
         }
         await base.PushAsync(page, navigationView);
      }
   }
}
