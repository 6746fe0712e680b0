/*
 * Handles ResetPasswordSuccessView pages in the menu route, and on going back trims the pages
 * behind it so the pop lands on the login page or skips the reset password page.
 */
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Views;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class ResetPasswordSuccessRouteStrategy : MenuRouteStrategyBase, IPageRouteStrategy
    {
        public override bool IsMatch(Page page) => page is ResetPasswordSuccessView;

        protected async override Task PopAsync(INavigation navigation)
        {
            // Every page after the first LoginView that is not a success page is removed; for
            // root, login, reset, success the reset page goes, and the base pop then reveals
            // login.
            if (navigation.NavigationStack.Any(x => x is LoginView))
            {
                for (int i = navigation.NavigationStack.IndexOf(navigation.NavigationStack.First(x => x is LoginView)) + 1; i < navigation.NavigationStack.Count; i++)
                {
                    if (!IsMatch(navigation.NavigationStack[i]))
                    {
                        navigation.RemovePage(navigation.NavigationStack[i]);
                        // RemovePage shifts the next page into index i, so stepping back keeps
                        // that page from being skipped.
                        i--;
                    }
                }
            } else
            {
                // Without a LoginView the first ResetPasswordView is removed; First throws
                // InvalidOperationException if none is on the stack.
                navigation.RemovePage(navigation.NavigationStack.First(x => x is ResetPasswordView));
            }

            await base.PopAsync(navigation);
        }
    }
}
