/*
 * Xamarin.Forms page that loads its XAML layout; the parameterless constructor resolves a logger
 * through the service locator and passes it to the other constructor, which logs any XAML load
 * failure instead of throwing.
 */
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Extensions;
using Microsoft.Extensions.Logging;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class StrategiesView : BaseContentPage
    {
        public StrategiesView() : this(ServiceLocator.Resolve<ILogger<StrategiesView>>())
        {
        }
        public StrategiesView(ILogger<StrategiesView> iLogger)
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // Because the exception is not rethrown, construction still completes when the
                // XAML fails to load.
                iLogger.LogError(ex, ex.Message);
            }

        }

        private void ResizePicker(object sender, EventArgs e)
        {
            // The cast throws InvalidCastException unless this handler is attached only to Picker
            // events.
            var picker = (Picker)sender;
            // Requests a new measure and layout pass, so the picker's size is recalculated.
            picker.InvalidateMeasure();
        }
    }
}
