/*
 * Code-behind for a compiled XAML page whose constructor only builds its markup-defined content.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ForgotPasswordView : BaseContentPage
    {

        public ForgotPasswordView()
        {
            // Builds the XAML content; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
