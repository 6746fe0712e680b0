/*
 * Shows ChangePlanView as a popup through PopupRouteStrategyBase; the constructor only passes its
 * typed logger to the base, and this class adds nothing beyond the page match.
 */
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Views;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class ChangePlanRouteStrategy : PopupRouteStrategyBase, IPageRouteStrategy
    {
        #region Constructor

        public ChangePlanRouteStrategy(ILogger<ChangePlanRouteStrategy> iLogger) : base(iLogger)
        {
        }

        #endregion

        #region Public methods

        public override bool IsMatch(Page page)
        {
            return page is ChangePlanView;
        }

        #endregion
    }
}
