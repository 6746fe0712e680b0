/*
 * Routes the calendar detail carousel through the menu route base but swaps its push and pop hooks
 * for modal ones, so the carousel is shown and closed as a modal page.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Views;
using System.Threading.Tasks;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class CalendarDetailCarouselRouteStrategy : MenuRouteStrategyBase
    {
        #region Public methods

        public override bool IsMatch(Page page)
        {
            return page is CalendarDetailCarouselView;
        }

        protected override Task PushAsync(Page page, NavigationView navigationView)
        {
            return navigationView.Navigation.PushModalAsync(page);
        }

        /// <summary>
        /// Pops the modal stack to match the modal push above, since the carousel is never on the
        /// regular navigation stack.
        /// </summary>
        protected override Task PopAsync(INavigation navigation)
        {
            return navigation.PopModalAsync();
        }

        #endregion
    }
}
