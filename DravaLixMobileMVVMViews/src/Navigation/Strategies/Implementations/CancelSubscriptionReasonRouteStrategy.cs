/*
 * Opens the cancel-subscription reason popup through the popup route base, then removes the
 * CancelSubscriptionView popup from the popup stack so that the reason popup is left in its place.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Views;
using Microsoft.Extensions.Logging;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class CancelSubscriptionReasonRouteStrategy : PopupRouteStrategyBase, IPageRouteStrategy
    {
        #region Constructor

        public CancelSubscriptionReasonRouteStrategy(ILogger<CancelSubscriptionReasonRouteStrategy> iLogger) : base(iLogger)
        {
        }

        #endregion

        #region Public methods


        public override bool IsMatch(Page page)
        {
            return page is CancelSubscriptionReasonView;
        }

        public override async Task NavigateAsync(Page page, object parameter = null)
        {
            // The reason popup is shown first, so the CancelSubscriptionView beneath it is removed
            // only once the new popup is already up.
            await base.NavigateAsync(page, parameter);

            INavigation navigation = Xamarin.Forms.Application.Current.GetNavigationView().Navigation;
            // When cancelling subscription, we close de CancelSubscriptionView 
            PopupPage subscriptionView = PopupNavigation.Instance.PopupStack.FirstOrDefault(x => x is CancelSubscriptionView);
            if (subscriptionView is not null)
            {

                // Removed without animation; when no CancelSubscriptionView is on the popup stack,
                // nothing is removed and the method simply ends.
                await navigation.RemovePopupPageAsync(subscriptionView, false);
            }
        }

        #endregion
    }
}
