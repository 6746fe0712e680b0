using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InsightDetailView : Base.BaseContentPage
    {
        /// <summary>
        /// Page content and bindings are defined in InsightDetailView.xaml.
        /// </summary>
        public InsightDetailView()
        {
            // Builds the XAML tree; the bindings resolve against BindingContext.
            InitializeComponent();
        }
    }
}
