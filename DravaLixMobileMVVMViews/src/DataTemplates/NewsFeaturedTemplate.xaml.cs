/*
 * A Xamarin.Forms grid template whose compiled XAML layout is loaded at construction, with any
 * load failure logged instead of thrown. The parameterless constructor resolves a logger through
 * ServiceLocator and passes it on.
 */
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.DataTemplates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewsFeaturedTemplate : Grid
    {
        #region Constructors

        /// <summary>
        /// XAML creates templates through this parameterless constructor.
        /// </summary>
        public NewsFeaturedTemplate() : this(ServiceLocator.Resolve<ILogger<NewsFeaturedTemplate>>())
        {
        }

        public NewsFeaturedTemplate(ILogger<NewsFeaturedTemplate> iLogger)
        {
            if (iLogger == null)
            {
                throw new System.ArgumentNullException(nameof(iLogger));
            }
            try
            {
                InitializeComponent();
            }
            catch (System.Exception exception)
            {
                // The exception is not rethrown, so the grid may be left partly built.
                iLogger.LogError(exception, exception.Message);
            }
        }

        #endregion
    }
}
