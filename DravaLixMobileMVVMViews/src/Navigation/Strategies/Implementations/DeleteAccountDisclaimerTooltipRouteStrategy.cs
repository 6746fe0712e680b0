/*
 * Shows DeleteAccountDisclaimerTooltipView as a popup through PopupRouteStrategyBase; the
 * constructor only forwards its typed logger to the base, and this class adds just the page match.
 */
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Views;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class DeleteAccountDisclaimerTooltipRouteStrategy : PopupRouteStrategyBase, IPageRouteStrategy
    {
        #region Constructor

        public DeleteAccountDisclaimerTooltipRouteStrategy(ILogger<DeleteAccountDisclaimerTooltipRouteStrategy> iLogger) : base(iLogger)
        {
        }

        #endregion

        #region Public methods

        public override bool IsMatch(Page page)
        {
            return page is DeleteAccountDisclaimerTooltipView;
        }

        #endregion
    }
}
