/*
 * Handles SettingsView pages in the menu route, but going back closes the top popup with animation
 * instead of popping a stack page.
 */
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Views;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Services;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class SettingsRouteStrategy : MenuRouteStrategyBase, IPageRouteStrategy
    {
        public override bool IsMatch(Page page) => page is SettingsView;

        protected override async Task PopAsync(INavigation navigation)
        {
            // With no popup open, going back removes nothing at all.
            if (PopupNavigation.Instance.PopupStack.Count > 0)
            {
                await navigation.PopPopupAsync(animated: true);
            }
        }
    }
}
