/*
 * Login page whose XAML layout is compiled at build time and loaded when constructed.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginView : BaseContentPage
    {
        public LoginView()
        {
            // Builds the XAML-declared elements, so it must run before any of them are used.
            InitializeComponent();
        }
    }
}
