/*
 * A title-bar layout whose children come from its compiled XAML, exposing premium state and title
 * text as bindable properties so a page's view model can drive them through bindings.
 */
using DravaLix.Mobile.MVVM.Resources.Enums;
using DravaLix.Mobile.MVVM.Resources.Localization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NavigationPageTitleView : StackLayout
    {
        /// <summary>
        /// Defaults to false, and two-way is the default binding mode, so a binding with no
        /// explicit mode also writes changes made on the control back to its source.
        /// </summary>
        public static readonly BindableProperty IsPremiumProperty = BindableProperty.Create(nameof(IsPremium), typeof(bool), typeof(NavigationPageTitleView), false, BindingMode.TwoWay);
        public bool IsPremium
        {
            get
            {
                return (bool)GetValue(IsPremiumProperty);
            }
            set
            {
                SetValue(IsPremiumProperty, value);
            }
        }


        /// <summary>
        /// Starts as null until a binding or setter supplies text; also two-way by default.
        /// </summary>
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(NavigationPageTitleView), null, BindingMode.TwoWay);
        public string Title
        {
            get
            {
                return (string)GetValue(TitleProperty);
            }
            set
            {
                SetValue(TitleProperty, value);
            }
        }

        public NavigationPageTitleView()
        {
            // Builds the child elements defined in the XAML, which are absent until this runs.
            InitializeComponent();
        }
    }
}
