/*
 * Sends SignalsConditionalView pages through the popup route behavior of PopupRouteStrategyBase,
 * passing the typed logger to the base and adding only the type test.
 */
using DravaLix.Mobile.MVVM.Views.Views;
using Xamarin.Forms;
using Microsoft.Extensions.Logging;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class SignalsTooltipRouteStrategy : PopupRouteStrategyBase, IPageRouteStrategy
    {
        public SignalsTooltipRouteStrategy(ILogger<SignalsTooltipRouteStrategy> iLogger) : base(iLogger)
        {
        }

        public override bool IsMatch(Page page) => page is SignalsConditionalView;
    }
}
