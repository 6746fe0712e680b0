/*
 * Builds a Xamarin.Forms page from its compiled XAML; the parameterless constructor resolves its
 * logger through the service locator, and a failed XAML load is logged instead of thrown.
 */
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;
using System;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InsightsImageView : Base.BaseContentPage
    {
        /// <summary> InsightsImageView </summary>
        public InsightsImageView()
       : this(ServiceLocator.Resolve<ILogger<InsightsImageView>>())
        {
        }

        /// <summary> InsightsImageView </summary>
        /// <param name="iLogger">ILogger</param>
        public InsightsImageView(ILogger<InsightsImageView> iLogger)
        {
            // The logger is checked before loading the XAML because the catch block depends on it.
            if (iLogger is null)
            {
                throw new ArgumentNullException(nameof(iLogger));
            }

            try
            {
                InitializeComponent();
            }
            catch (Exception exception)
            {
                // The exception is not rethrown, so the page is still built, possibly without its
                // XAML content.
                iLogger.LogError(exception, "Could not initialize InsightsImageView");
            }
        }
    }
}
