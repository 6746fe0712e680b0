/*
 * Code-behind for a page derived from BaseContentPage, whose XAML is compiled at build time.
 */
using Xamarin.Forms.Xaml;
using DravaLix.Mobile.MVVM.Views.Base;

namespace DravaLix.Mobile.MVVM.Views.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TermsConditionsView : BaseContentPage {
        public TermsConditionsView() {
            // Builds the page from its XAML; declared elements exist only after this call.
            InitializeComponent();
        }
    }
}
