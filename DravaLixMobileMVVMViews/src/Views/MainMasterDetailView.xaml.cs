/*
 * Master-detail page whose layout is built from its compiled XAML in the constructor.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainMasterDetailView : MasterDetailPage
    {
        public MainMasterDetailView()
        {
            InitializeComponent();
        }
    }
}
