/*
 * Code-behind for a compiled XAML page built on BaseContentPage; it adds nothing beyond loading
 * its markup.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignUpSuccessView : BaseContentPage
    {
        public SignUpSuccessView()
        {
            // Builds the page's controls from its XAML markup; without this call the page shows
            // nothing.
            InitializeComponent();
        }
    }
}
