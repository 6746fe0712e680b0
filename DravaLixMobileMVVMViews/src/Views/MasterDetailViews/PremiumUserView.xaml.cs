/*
 * Builds the premium-user panel from its compiled XAML and logs any failure instead of throwing;
 * the parameterless constructor gets its logger from the service locator.
 */
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views.MasterDetailViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PremiumUserView : StackLayout
    {
        public PremiumUserView(ILogger<PremiumUserView> iLogger)
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception exception)
            {
                // The exception is not rethrown, so the view is still created, possibly without
                // all of its XAML content.
                iLogger.LogError(exception, "Could not initialize PremiumUserView");
            }
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public PremiumUserView() : this(ServiceLocator.Resolve<ILogger<PremiumUserView>>())
        {

        }
    }
}
