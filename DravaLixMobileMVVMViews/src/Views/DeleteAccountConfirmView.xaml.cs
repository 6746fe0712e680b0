/*
 * Code-behind for a BaseContentPage subclass whose layout is compiled from XAML at build time.
 */
using DravaLix.Mobile.MVVM.Views.Base;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeleteAccountConfirmView : BaseContentPage
    {
        public DeleteAccountConfirmView()
        {
            // Builds the XAML-declared controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
