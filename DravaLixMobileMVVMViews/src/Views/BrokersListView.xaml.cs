/*
 * Builds a Xamarin.Forms page from compiled XAML, logging any layout error instead of rethrowing
 * it.
 */
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;
using System;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BrokersListView : Base.BaseContentPage
    {
        /// <summary>
        /// Resolves the logger from the service locator and passes it to the constructor that takes
        /// a logger.
        /// </summary>
        public BrokersListView()
        :this(ServiceLocator.Resolve<ILogger<BrokersListView>>())
        {
        }

        public BrokersListView(ILogger<BrokersListView> iLogger)
        {
            if (iLogger is null)
            {
                throw new ArgumentNullException(nameof(iLogger));
            }

            // A failed InitializeComponent is swallowed here, so the page is still constructed but
            // may lack its XAML content.
            try
            {
                InitializeComponent();
            }
            catch (Exception exception)
            {
                iLogger.LogError(exception, exception.Message);
            }
        }
    }
}
