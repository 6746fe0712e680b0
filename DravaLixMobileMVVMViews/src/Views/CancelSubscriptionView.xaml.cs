/*
 * Defines a popup page whose constructor loads its XAML layout and logs any load failure instead
 * of throwing it, with a parameterless overload that gets the logger from the service locator.
 */
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;
using Rg.Plugins.Popup.Pages;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class CancelSubscriptionView : PopupPage
    {
        public CancelSubscriptionView(
            ILogger<CancelSubscriptionView> iLogger)
        {
            // Setting up.
            try
            {

                // If this throws, the exception is only logged, so construction still returns a
                // page that may be missing its controls.
                InitializeComponent();
            }
            catch (System.Exception exception)
            {
                //LogError
                iLogger.LogError(exception, $"Could not initialize {nameof(CancelSubscriptionView)}");
            }
        }

        /// <summary>
        /// Creates the page without dependency injection by resolving the logger through
        /// ServiceLocator and passing it to the constructor above.
        /// </summary>
        public CancelSubscriptionView() : this(
            ServiceLocator.Resolve<ILogger<CancelSubscriptionView>>())
        {

        }
    }
}
