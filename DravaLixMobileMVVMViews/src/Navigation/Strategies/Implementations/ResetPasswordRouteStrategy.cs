using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using System.Threading.Tasks;
using DravaLix.Mobile.MVVM.Views.Views;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    /// <summary>
    /// Route for the reset password screen; open modal pages are closed before it is pushed.
    /// </summary>
    public class ResetPasswordRouteStrategy : MenuRouteStrategyBase, IPageRouteStrategy
    {
        public override bool IsMatch(Page page) => page is ResetPasswordView;

        public override async Task NavigateAsync(Page page, object parameter = null)
        {
            // Does nothing when reset password is already showing, so no second copy is pushed.
            if (Xamarin.Forms.Application.Current.GetCurrentPage() is ResetPasswordView) return;

            var navigation = Xamarin.Forms.Application.Current.GetNavigationView().Navigation;
            if (navigation.ModalStack.Count > 0)
            {
                // Pops every modal page but one without animation, then pops the
                // last one with PopModalAsync; with three modals, two are popped without
                // animation and one is popped.
                while (navigation.ModalStack.Count > 1)
                {
                    await navigation.PopModalAsync(false);
                }
                await navigation.PopModalAsync();
            }

            await base.NavigateAsync(page, parameter);
        }
    }
}
