/*
 * Code-behind for a build-time-compiled XAML page derived from Base.TabbedView.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignalsListView : Base.TabbedView
    {
        public SignalsListView()
        {
            // Creates the XAML-declared controls, so it must run before any are used.
            InitializeComponent();
        }
    }
}
