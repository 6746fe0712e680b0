/*
 * A StackLayout whose XAML is built in InitializeComponent; a failure there is logged rather than
 * rethrown, so construction still returns an instance.
 */
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views.MasterDetailViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignedInUserView : StackLayout
    {
        public SignedInUserView(ILogger<SignedInUserView> iLogger)
        {
            try
            {
                InitializeComponent();
            }
            catch (System.Exception ex)
            {
                // The exception is swallowed, so callers get the view even if its XAML content was
                // not fully built.
                iLogger.LogError(ex, $"Could not initialize {nameof(SignedInUserView)}");
            }
        }

        /// <summary>
        /// The parameterless overload lets XAML or other code create the view without supplying a
        /// logger, resolving one from ServiceLocator instead.
        /// </summary>
        public SignedInUserView() : this(
            ServiceLocator.Resolve<ILogger<SignedInUserView>>())
        {
        }
    }
}
