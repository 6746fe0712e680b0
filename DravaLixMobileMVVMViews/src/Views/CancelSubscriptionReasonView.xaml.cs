/*
 * Builds a popup page; the parameterless constructor resolves a logger from the service locator
 * and passes it to the main constructor.
 */
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;
using Rg.Plugins.Popup.Pages;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class CancelSubscriptionReasonView : PopupPage
    {
        public CancelSubscriptionReasonView() : this(ServiceLocator.Resolve<ILogger<CancelSubscriptionReasonView>>())
        {

        }

        public CancelSubscriptionReasonView(ILogger<CancelSubscriptionReasonView> iLogger)
        {
            try
            {
                InitializeComponent();
            }
            catch (System.Exception exception)
            {
                // The exception is logged and swallowed, so construction still succeeds even if
                // the markup failed to load.
                iLogger.LogError(exception, "Could not initialize CancelSubscriptionReasonView");
            }
        }
    }
}
