/*
 * Code-behind for a popup page whose content is defined in XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Rg.Plugins.Popup.Pages;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeleteAccountDisclaimerTooltipView : PopupPage
    {
        public DeleteAccountDisclaimerTooltipView ()
        {
            // Loads the XAML-defined content; named elements stay unset until this runs.
            InitializeComponent();
        }
    }
}
