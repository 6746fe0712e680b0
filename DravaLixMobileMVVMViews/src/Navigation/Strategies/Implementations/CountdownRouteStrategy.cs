/*
 * Shows CountdownView as a popup through PopupRouteStrategyBase, passing its typed logger to the
 * base; it does not declare IPageRouteStrategy itself and relies on what the base class
 * implements.
 */
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Views;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class CountdownRouteStrategy : PopupRouteStrategyBase
    {
        #region Constructor

        public CountdownRouteStrategy(ILogger<CountdownRouteStrategy> iLogger) : base(iLogger)
        {
        }

        #endregion

        #region Public methods

        public override bool IsMatch(Page page)
        {
            return page is CountdownView;
        }

        #endregion
    }
}
