/*
 * Handles PremiumLandingView pages with the popup route behavior of its base, trimming the popup
 * stack before showing it and clearing a countdown popup and one modal when going back.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Views.Views;
using Rg.Plugins.Popup.Services;
using Rg.Plugins.Popup.Pages;
using Microsoft.Extensions.Logging;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class PremiumLandingRouteStrategy : PopupRouteStrategyBase, IPageRouteStrategy
    {
        public PremiumLandingRouteStrategy(ILogger<PremiumLandingRouteStrategy> iLogger) : base(iLogger) 
        {

        }

        public override bool IsMatch(Page page) => page is PremiumLandingView;

        public async override Task NavigateAsync(Page page, object parameter)
        {
            // With more than one popup open, only the top one is removed, without animation; a
            // stack of three drops to two, not to one.
            if (PopupNavigation.Instance.PopupStack.Count > 1)
            {
                await PopupNavigation.Instance.PopAsync(animate: false);
            }
            await base.NavigateAsync(page, parameter);
        }

        public override async Task GoBackAsync(Page page, object parameter = null)
        {
            await base.GoBackAsync(page, parameter);

            // The test looks for a CountdownView anywhere in the popup stack, while PopAsync
            // removes the topmost popup, animated.
            if (PopupNavigation.Instance.PopupStack.Any(x => x.GetType() == typeof(CountdownView)))
            {
                await PopupNavigation.Instance.PopAsync(animate: true);
            }

            if (page.Navigation.ModalStack.Count > 0)
            {
                await page.Navigation.PopModalAsync();
            }
        }
    }
}
