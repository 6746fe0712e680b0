/*
 * A tabbed page built on a top-tab page control that adds two bindable properties, a premium flag
 * and a title view, and turns on the iOS safe area once its XAML has loaded.
 */
using Xamarin.Forms;
using Naxam.Controls.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace DravaLix.Mobile.MVVM.Views.Base
{
    public partial class TabbedView : TopTabbedPage
    {
        /// <summary>
        /// Both properties bind two-way by default, so a value set on the page flows back to the
        /// bound source.
        /// </summary>
        public static readonly BindableProperty IsPremiumProperty = BindableProperty.Create("IsPremium", typeof(bool), typeof(TabbedView), default(bool), BindingMode.TwoWay);
		
        public static readonly BindableProperty TitleViewProperty = BindableProperty.Create("TitleView", typeof(View), typeof(TabbedView), default(View), BindingMode.TwoWay);

        public bool IsPremium
        {
            get { return (bool)GetValue(IsPremiumProperty); }
            set { SetValue(IsPremiumProperty, value); }
        }

        public View TitleView
        {
            get { return (View)GetValue(TitleViewProperty); }
            set { SetValue(TitleViewProperty, value); }
        }

        public TabbedView()
        {
            InitializeComponent();
            // Keeps content clear of the iOS notch and home indicator.
            On<Xamarin.Forms.PlatformConfiguration.iOS>().SetUseSafeArea(true);
        }
    }
}
