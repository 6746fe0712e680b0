/*
 * Grid data template that builds its XAML layout on construction; any exception from that step is
 * logged rather than rethrown.
 */
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.DataTemplates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AnalysisFeaturedTemplate : Grid
    {
        #region Constructor

        /// <summary>
        /// The parameterless constructor resolves the logger through ServiceLocator and chains to
        /// the logger overload.
        /// </summary>
        public AnalysisFeaturedTemplate()
        : this(ServiceLocator.Resolve<ILogger<AnalysisFeaturedTemplate>>())
        { }

        public AnalysisFeaturedTemplate(ILogger<AnalysisFeaturedTemplate> iLogger)
        {
            // Null is rejected first, because the catch block below depends on the logger.
            if (iLogger == null) throw new ArgumentNullException(nameof(iLogger));

            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // The exception is only logged, so the template still gets constructed even if its
                // layout failed to load.
                iLogger.LogError(ex, ex.Message);
            }
        }

        #endregion
    }
}
