/*
 * Routes DeleteAccountStartView through the menu route base and replaces its pop hook with one
 * that skips popping when the navigation stack is empty.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Views;
using System.Threading.Tasks;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class DeleteAccountStartRouteStrategy : MenuRouteStrategyBase, IPageRouteStrategy
    {
        #region Public methods

        public override bool IsMatch(Page page)
        {
            return page is DeleteAccountStartView;
        }

        protected override async Task PopAsync(INavigation navigation)
        {
            // On an empty stack the pop is skipped and the returned task completes at once.
            if (navigation.NavigationStack.Count > 0)
            {
                await navigation.PopAsync();
            }
        }

        #endregion
    }

}
