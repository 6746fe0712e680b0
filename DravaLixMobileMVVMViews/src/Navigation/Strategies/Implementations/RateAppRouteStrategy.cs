/*
 * Sends RateAppView pages through the popup route behavior of PopupRouteStrategyBase, passing its
 * typed logger to the base and adding only the type test that selects it.
 */
using Microsoft.Extensions.Logging;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Views;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class RateAppRouteStrategy : PopupRouteStrategyBase
    {
        public RateAppRouteStrategy(ILogger<RateAppRouteStrategy> iLogger) : base(iLogger)
        {
        }

        public override bool IsMatch(Page page) => page is RateAppView;
    }

}
