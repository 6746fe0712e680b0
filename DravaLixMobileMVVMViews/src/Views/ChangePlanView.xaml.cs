/*
 * Loads the view's compiled XAML and logs any load failure; the parameterless constructor gets its
 * logger from ServiceLocator and delegates.
 */
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;
using System;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChangePlanView
    {
        public ChangePlanView(ILogger<ChangePlanView> iLogger)
        {
            try
            {
                InitializeComponent();
            }
            catch(Exception e)
            {
                // The exception is not rethrown, so construction still completes even when the
                // XAML failed to load.
                iLogger.LogError(e, "Could not initialize ChangePlanView");
            }
        }

        public ChangePlanView(): this(ServiceLocator.Resolve<ILogger<ChangePlanView>>())
        {
        }
    }
}
