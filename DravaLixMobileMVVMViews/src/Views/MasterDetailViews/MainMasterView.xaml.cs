/*
 * A XAML-compiled page deriving from BaseContentPage whose constructor only loads its markup.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views.MasterDetailViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainMasterView : BaseContentPage
    {
        public MainMasterView()
        {
            // Builds the controls declared in the paired XAML file; without this call the page
            // stays empty.
            InitializeComponent();
        }
    }
}
