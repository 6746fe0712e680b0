/*
 * Handles PaymentView pages with the popup route behavior of its base, and on going back also
 * clears a leftover payment popup and one modal page.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Views.Views;
using Rg.Plugins.Popup.Services;
using DravaLix.Mobile.MVVM.ViewModels;
using Microsoft.Extensions.Logging;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class PaymentRouteStrategy : PopupRouteStrategyBase, IPageRouteStrategy
    {
        public PaymentRouteStrategy(ILogger<PaymentRouteStrategy> iLogger) : base(iLogger)
        {

        }

        public override bool IsMatch(Page page) => page is PaymentView;

        public async override Task GoBackAsync(Page page, object parameter = null)
        {
            await base.GoBackAsync(page, parameter);

            // The test looks for a PaymentView anywhere in the popup stack, but PopAsync removes
            // only the topmost popup, once.
            if (PopupNavigation.Instance.PopupStack.Any(x => x.GetType() == typeof(PaymentView)))
            {
                await PopupNavigation.Instance.PopAsync();
            }

            // After the popup step, one modal page is popped if the modal stack is not empty; any
            // further modals stay.
            if (page.Navigation.ModalStack.Count > 0)
            {
                await page.Navigation.PopModalAsync();
            }
        }
    }
}
