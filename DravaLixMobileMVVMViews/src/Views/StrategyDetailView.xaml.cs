/*
 * Builds a Xamarin.Forms page from compiled XAML; the parameterless constructor resolves a logger
 * through ServiceLocator and hands it to the logging constructor.
 */
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StrategyDetailView : ContentPage
    {
        public StrategyDetailView() : this(ServiceLocator.Resolve<ILogger<StrategyDetailView>>())
        {
        }

        public StrategyDetailView(ILogger<StrategyDetailView> iLogger) : base()
        {
            try
            {
                this.InitializeComponent();
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the page still gets constructed,
                // possibly without its XAML content.
                iLogger.LogError(ex, ex.Message);
            }
        }
    }
}
