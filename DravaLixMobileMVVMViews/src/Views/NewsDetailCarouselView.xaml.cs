using CarouselView.FormsPlugin.Abstractions;
using DravaLix.Mobile.Application.Abstractions.Extensions;
using DravaLix.Mobile.MVVM.Views.Base;
using Naxam.Controls.Forms;
using Rg.Plugins.Popup.IoC;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    /// <summary>
    /// Defines <see cref="NewsDetailCarouselView" />.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewsDetailCarouselView : PostDetailCarouselView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NewsDetailCarouselView" /> class.
        /// </summary>
        public NewsDetailCarouselView()
        {
            // Loads the XAML header template, whose bindings read the commands and free-article
            // values from this view's BindingContext through x:Reference, not from each carousel
            // item.
            this.InitializeComponent();
        }
    }
}
