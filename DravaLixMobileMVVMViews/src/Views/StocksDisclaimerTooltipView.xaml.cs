/*
 * Popup page whose whole layout comes from its compiled XAML; no behaviour is added in code.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StocksDisclaimerTooltipView : PopupPage
    {
        public StocksDisclaimerTooltipView()
        {
            // Builds the XAML-defined elements, so it must run before anything touches them.
            InitializeComponent();
        }
    }
}
