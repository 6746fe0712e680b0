/*
 * Builds a tabbed page from its XAML and shows its title view in the navigation bar. Any setup
 * error is logged, not thrown. The public constructor resolves the logger and hands it to the
 * private one.
 */
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PostSearchTabbedView : Base.TabbedView
    {
        private PostSearchTabbedView(ILogger<PostSearchTabbedView> iLogger)
        {
            try
            {
                InitializeComponent();

                // TitleView comes from the XAML, so this must run after InitializeComponent.
                NavigationPage.SetTitleView(this, TitleView);
            }
            catch (Exception ex)
            {
                // The page stays constructed but may be only partly built.
                iLogger.LogError(ex, "Error loading PostSearchTabbedView");
            }
        }

        public PostSearchTabbedView() : this(ServiceLocator.Resolve<ILogger<PostSearchTabbedView>>()) { /*Intentionally*/ }
    }
}
