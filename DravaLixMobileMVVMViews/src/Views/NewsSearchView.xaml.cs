/*
 * Compiled XAML search page for news; all behaviour beyond building its components comes from the
 * PostSearchView base.
 */
using DravaLix.Mobile.MVVM.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewsSearchView : PostSearchView
    {
        public NewsSearchView()
        {
            InitializeComponent();
        }
    }
}
