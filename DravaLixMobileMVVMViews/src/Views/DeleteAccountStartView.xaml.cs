/*
 * Code-behind for a XAML page built on BaseContentPage, with its markup compiled at build time.
 */
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeleteAccountStartView : Base.BaseContentPage
    {
        public DeleteAccountStartView()
        {
            // Builds the XAML-defined controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
