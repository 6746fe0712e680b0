/*
 * Shows the insights and messaging image views as modals by overriding the menu strategy base's
 * push and pop steps. Showing one pushes it onto the modal stack, and dismissing pops the top
 * modal.
 */
using System;
using System.Threading.Tasks;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Views;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class MessagingImageRouteStrategy : MenuRouteStrategyBase, IPageRouteStrategy
    {
        public override bool IsMatch(Page page)
        {
            return page is InsightsImageView || page is MessagingImageView;
        }

        protected override async Task PushAsync(Page page, NavigationView navigationView)
        {
            await navigationView.Navigation.PushModalAsync(page);
        }

        protected override async Task PopAsync(INavigation navigation)
        {
            await navigation.PopModalAsync();
        }
    }
}
