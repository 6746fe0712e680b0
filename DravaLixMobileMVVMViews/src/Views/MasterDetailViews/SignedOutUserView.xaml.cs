/*
 * Builds the signed-out user panel from compiled XAML, logging a failed load instead of throwing.
 */
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views.MasterDetailViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignedOutUserView : StackLayout
    {
        public SignedOutUserView(ILogger<SignedOutUserView> iLogger)
        {
            try
            {
                InitializeComponent();
            }
            catch (System.Exception ex)
            {
                // The exception is swallowed, so construction still succeeds even if the layout
                // was not loaded.
                iLogger.LogError(ex, $"Could not initialize {nameof(SignedOutUserView)}");
            }
        }

        /// <summary>
        /// Chains to the logging constructor with a logger resolved from ServiceLocator.
        /// </summary>
        public SignedOutUserView()
            : this(ServiceLocator.Resolve<ILogger<SignedOutUserView>>())
        {

        }
    }
}
