/*
 * Popup page whose content and layout come entirely from its paired XAML markup.
 */
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class CryptoDisclaimerTooltipView : PopupPage
    {
        /// <summary>
        /// Loads the XAML-defined content; without this call the popup would be empty.
        /// </summary>
        public CryptoDisclaimerTooltipView() => InitializeComponent();
    }
}
