/*
 * Shows CancelSubscriptionView as a popup through PopupRouteStrategyBase; the constructor only
 * hands its typed logger to the base, and the class adds just the page match.
 */
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Views;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class CancelSubscriptionRouteStrategy : PopupRouteStrategyBase, IPageRouteStrategy
    {
        #region Constructor

        public CancelSubscriptionRouteStrategy(ILogger<CancelSubscriptionRouteStrategy> iLogger) : base(iLogger)
        {
        }

        #endregion

        #region Public methods

        public override bool IsMatch(Page page)
        {
            return page is CancelSubscriptionView;
        }

        #endregion
    }
}
