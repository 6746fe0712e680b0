/*
 * Popup page code-behind that loads its compiled XAML and logs a failure instead of throwing; the
 * logger is either passed in or resolved from the service locator.
 */
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.MVVM.Views.Base;
using Microsoft.Extensions.Logging;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RateAppView : BasePopupPage
    {
        public RateAppView(ILogger<RateAppView> iLogger)
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // Construction still succeeds after this, so the page may be missing part of its
                // layout.
                iLogger.LogError(ex, $"Could not initialize RateAppView");
            }
        }

        public RateAppView()
            : this(ServiceLocator.Resolve<ILogger<RateAppView>>())
        {
        }
    }
}
