/*
 * Routes the delete-account confirmation through the menu route base, overriding two hooks: a pop
 * that does nothing on an empty stack, and a pop-to-root that pops pages one by one.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Views;
using System.Threading.Tasks;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class DeleteAccountConfirmRouteStrategy : MenuRouteStrategyBase, IPageRouteStrategy
    {
        #region Public methods

        public override bool IsMatch(Page page)
        {
            return page is DeleteAccountConfirmView;
        }

        protected override async Task PopAsync(INavigation navigation)
        {
            if (navigation.NavigationStack.Count > 0)
            {
                await navigation.PopAsync();
            }
        }

        protected override async Task PopToRootAsync(INavigation navigation)
        {
            // Very important line. Pop all pages forward before navigate to root. This is very important
            while (navigation.NavigationStack.Count > 2)
            {
                // The loop stops at two pages, so the root and one page above it remain; with five
                // pages on the stack it pops three times, each without animation.
                await navigation.PopAsync(false);
            }
        }

        #endregion
    }

}
