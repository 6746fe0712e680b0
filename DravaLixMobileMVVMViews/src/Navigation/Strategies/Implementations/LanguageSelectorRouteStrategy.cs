/*
 * Handles LanguageSelectorView as a popup. Going back closes the top popup and then hands the
 * parameter to the page's view model.
 */
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Views;
using Microsoft.Extensions.Logging;
using Rg.Plugins.Popup.Services;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
   public class LanguageSelectorRouteStrategy : PopupRouteStrategyBase, IPageRouteStrategy
   {
      public LanguageSelectorRouteStrategy(ILogger<LanguageSelectorRouteStrategy> iLogger) : base(iLogger)
      {
      }

      public override bool IsMatch(Page page)
      {
         return page is LanguageSelectorView;
      }

      /// <summary>
      /// Replaces the base back behaviour entirely, since the base is not called.
      /// </summary>
      public override async Task GoBackAsync(Page page, object parameter)
      {
         // Pops with animation before notifying, so the view model runs with the popup already
         // removed. A binding context that is not a ViewModelBase gets no notification.
         await PopupNavigation.Instance.PopAsync(true);
         if (page.BindingContext is ViewModelBase viewModelBase)
         {
            await viewModelBase.OnReturnFromView(parameter);
         }
      }
   }
}
