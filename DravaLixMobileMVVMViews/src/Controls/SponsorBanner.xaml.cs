/*
 * A Grid-based banner control built from compiled XAML that exposes one bindable color, white by
 * default.
 */
using DravaLix.Mobile.MVVM.Resources.Localization;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SponsorBanner : Grid
    {
        public static readonly BindableProperty BoxViewBackgroundColorProperty = BindableProperty.Create(nameof(BoxViewBackgroundColor), typeof(Color), typeof(SponsorBanner), Color.White);
        public Color BoxViewBackgroundColor
        {
            // Reads the stored property value, so bindings and styles set through
            // BoxViewBackgroundColorProperty show up here.
            get => (Color)GetValue(BoxViewBackgroundColorProperty);
            set => SetValue(BoxViewBackgroundColorProperty, value);
        }

        public SponsorBanner()
        {
            // Loads the companion XAML layout; named elements from it are unset until this runs.
            InitializeComponent();
        }
    }
}
