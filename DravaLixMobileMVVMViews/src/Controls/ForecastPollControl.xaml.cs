/*
 * Builds a tabbed control from its XAML markup and logs any failure to load that markup instead of
 * throwing it, so the control is still constructed. The logger comes from the caller, or from
 * ServiceLocator when the parameterless constructor is used.
 */
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;
using System;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class ForecastPollControl : TabbedControl
    {
        #region attributes

        private readonly ILogger<ForecastPollControl> iLogger;

        #endregion

        #region constructor

        #region public

        public ForecastPollControl() : this(ServiceLocator.Resolve<ILogger<ForecastPollControl>>()) { }

        public ForecastPollControl(ILogger<ForecastPollControl> iLogger)
        {
            // Rejecting null here comes before markup loading, because the catch block below needs
            // the logger.
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            try
            {
                this.InitializeComponent();
            }
            catch(Exception exception)
            {
                this.iLogger.LogError(exception, exception.Message);
            }
        }

        #endregion

        #endregion
    }
}
