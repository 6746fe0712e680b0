using System.Linq;
using System.Threading.Tasks;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Views;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    /// <summary>
    /// Keeps at most one onboarding page above the root of the stack.
    /// </summary>
    public class OnBoardingRouteStrategy : MenuRouteStrategyBase, IPageRouteStrategy
    {
        public override bool IsMatch(Page page)
        {
            return page is OnBoardingView;
        }

        protected override async Task PushAsync(Page page, NavigationView navigationView)
        {
            // Only the top modal is popped, so a stack of several modals keeps the rest.
            if (navigationView.Navigation.ModalStack?.Count > 0)
                await navigationView.Navigation.PopModalAsync();

            await base.PushAsync(page, navigationView);

            // The new page is pushed first. Then every earlier page IsMatch accepts, other than
            // the root, is removed, which leaves at most one onboarding page above the root.
            var existingOnboardings = navigationView.Navigation.NavigationStack
                .Where(x => IsMatch(x) && x != page && x != navigationView.RootPage).ToList();
            foreach (var onboarding in existingOnboardings)
            {
                navigationView.Navigation.RemovePage(onboarding);
            }
        }
    }
}
