/*
 * Sends StocksDisclaimerTooltipView pages through the popup route behavior of
 * PopupRouteStrategyBase; the constructor takes a logger typed to
 * CryptoDisclaimerTooltipRouteStrategy and passes it to the base.
 */
using DravaLix.Mobile.MVVM.Views.Views;
using Xamarin.Forms;
using Microsoft.Extensions.Logging;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class StocksDisclaimerTooltipRouteStrategy : PopupRouteStrategyBase, IPageRouteStrategy
    {
        public StocksDisclaimerTooltipRouteStrategy(ILogger<CryptoDisclaimerTooltipRouteStrategy> iLogger) : base(iLogger)
        {
        }

        public override bool IsMatch(Page page) => page is StocksDisclaimerTooltipView;
    }
}
