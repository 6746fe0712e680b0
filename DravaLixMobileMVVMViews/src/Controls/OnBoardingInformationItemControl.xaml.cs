/*
 * Code-behind for a StackLayout whose XAML markup is compiled at build time.
 */
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OnBoardingInformationItemControl : Xamarin.Forms.StackLayout
    {
        public OnBoardingInformationItemControl()
        {
            // Builds the children declared in the XAML; they don't exist before this call.
            InitializeComponent();
        }
    }
}
