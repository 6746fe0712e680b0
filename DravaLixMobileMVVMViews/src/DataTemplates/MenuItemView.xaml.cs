using System;
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.Views.DataTemplates
{
    /// <summary>
    /// A view for a single menu item. It shows the item's tinted icon and title,
    /// and an external link or arrow image depending on whether the item is external.
    /// </summary>
    public partial class MenuItemView : Xamarin.Forms.ContentView
    {
        /// <summary>
        /// Data templates create the view without arguments, so the logger comes from the service
        /// locator.
        /// </summary>
        public MenuItemView() : this(ServiceLocator.Resolve<ILogger<MenuItemView>>())
        {
        }

        public MenuItemView(ILogger<MenuItemView> iLogger)
        {
            if (iLogger == null)
                throw new ArgumentNullException(nameof(iLogger));

            // XAML load failures are logged, not rethrown, so a broken row stays blank instead of
            // failing the whole menu.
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
