/*
 * Builds the bookmarks tab page from compiled XAML, with the public constructor fetching a logger
 * from the service locator and passing it to the private one.
 */
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Views.Controls;
using DravaLix.Mobile.MVVM.Views.Base;
using Microsoft.Extensions.Logging;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BookmarksTabbedView : TabbedView
    {
        private BookmarksTabbedView(ILogger<BookmarksTabbedView> iLogger)
        {
            // A failure while loading the XAML is logged and swallowed, so construction still
            // returns a page, which may be only partly built.
            try
            {
                InitializeComponent();
            }
            catch (Exception exception)
            {
                iLogger.LogError(exception, "Error loading BookmarksTabbedView");
            }
        }
        public BookmarksTabbedView() : this(ServiceLocator.Resolve<ILogger<BookmarksTabbedView>>())
        {

        }
    }
}
