/*
 * Code-behind for a XAML page built on BaseContentPage; its markup is compiled at build time.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OnBoardingView : BaseContentPage
    {
        public OnBoardingView()
        {
            // Builds the XAML-defined layout, which must happen before named elements are used.
            InitializeComponent();
        }
    }
}
