/*
 * Shows CryptoDisclaimerTooltipView as a popup through PopupRouteStrategyBase; the constructor
 * just forwards its typed logger to the base, and the only logic here is the page match.
 */
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Views;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class CryptoDisclaimerTooltipRouteStrategy : PopupRouteStrategyBase, IPageRouteStrategy
    {
        #region Constructor

        public CryptoDisclaimerTooltipRouteStrategy(ILogger<CryptoDisclaimerTooltipRouteStrategy> iLogger) : base(iLogger)
        {
        }

        #endregion

        #region Public methods

        public override bool IsMatch(Page page)
        {
            return page is CryptoDisclaimerTooltipView;
        }

        #endregion
    }
}
