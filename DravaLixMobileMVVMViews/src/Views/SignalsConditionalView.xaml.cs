/*
 * Builds a popup page that logs a failure to load its XAML instead of throwing, with a
 * parameterless constructor that resolves the logger through the service locator.
 */
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class SignalsConditionalView : Rg.Plugins.Popup.Pages.PopupPage
    {
        public SignalsConditionalView(ILogger<SignalsConditionalView> iLogger)
        {
            try
            {
                InitializeComponent();
            }
            catch (System.Exception ex)
            {
                // The exception is not rethrown, so construction still succeeds.
                iLogger.LogError(ex, "Could not initialize SignalsConditionalView");
            }
        }

        public SignalsConditionalView() : this(ServiceLocator.Resolve<ILogger<SignalsConditionalView>>())
        {
        }
    }
}
