/*
 * Builds a tabbed control from compiled XAML, logging load failures instead of throwing them.
 */
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TechnicalIndicatorsControl : TabbedControl
    {
        /// <summary>
        /// Resolves the logger through ServiceLocator and hands it to the logging constructor.
        /// </summary>
        public TechnicalIndicatorsControl() 
            : this(ServiceLocator.Resolve<ILogger<TechnicalIndicatorsControl>>())
        {
        }

        public TechnicalIndicatorsControl(ILogger<TechnicalIndicatorsControl> iLogger)
        {
            // Checked first because the catch block below relies on the logger.
            if (iLogger == null)
            {
                throw new ArgumentNullException(nameof(iLogger));
            }

            try
            {
                InitializeComponent();
            }
            catch (Exception exception)
            {
                // Not rethrown, so construction completes even if XAML loading failed.
                iLogger.LogError(exception, exception.Message);
            }
        }
    }
}
