/*
 * Shows and dismisses Rg.Plugins.Popup pages on the navigation of the app's main page, either a
 * MainTabView or a MainMasterDetailView's detail. Subclasses supply IsMatch. The logger records
 * only failures while unwinding to the root.
 */
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Views;
using Microsoft.Extensions.Logging;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base
{
    public abstract class PopupRouteStrategyBase : IPageRouteStrategy
    {
        protected readonly ILogger<PopupRouteStrategyBase> iLogger;

        public PopupRouteStrategyBase(ILogger<PopupRouteStrategyBase> iLogger)
        {
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
        }

        public abstract bool IsMatch(Page page);

        public virtual async Task NavigateAsync(Page page, object parameter)
        {
            PopupPage popupPage
                = page as PopupPage;

            // If the main page is neither of these types, nothing is pushed.
            if (Xamarin.Forms.Application.Current.MainPage is MainTabView tabView)
            {
                await tabView.Navigation.PushPopupAsync(popupPage);
            }
            else if (Xamarin.Forms.Application.Current.MainPage is MainMasterDetailView masterDetailView)
            {
                await masterDetailView.Detail.Navigation.PushPopupAsync(popupPage);
            }
        }

        public virtual async Task GoBackAsync(Page page, object parameter)
        {
            var context = Xamarin.Forms.Application.Current.GetNavigationView().Navigation;
            // The pop is skipped when no popup is open, but the view model below is still
            // notified.
            if (PopupNavigation.Instance.PopupStack.Count > 0)
            {
                await context.PopPopupAsync();
            }

            if (page.BindingContext is ViewModelBase viewModel)
                await viewModel.OnReturnFromView(parameter);
        }

        public async Task GoBackToRootAsync(Page rootPage, object parameter)
        {
            try
            {
                var context = Xamarin.Forms.Application.Current.GetNavigationView().Navigation;

                // Popups are removed one at a time without animation until the global popup stack
                // is empty. Only then does the underlying navigation return to its root.
                while (PopupNavigation.Instance.PopupStack.Count > 0)
                {
                    await PopupNavigation.Instance.PopAsync(false);
                }

                await context.PopToRootAsync();
            }
            catch (Exception e)
            {
                iLogger.LogError(e, e.Message);
            }
        }
    }
}
