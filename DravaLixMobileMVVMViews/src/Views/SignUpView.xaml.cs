/*
 * Code-behind for a Xamarin.Forms sign-up page built on BaseContentPage, with its XAML compiled
 * ahead of time.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignUpView : BaseContentPage
    {
        public SignUpView()
        {
            // Builds the XAML-declared elements, so it must run before any of them are used.
            InitializeComponent();
        }
    }
}
