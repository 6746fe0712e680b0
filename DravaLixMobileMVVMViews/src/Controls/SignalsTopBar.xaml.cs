/*
 * Frame-derived control whose content and layout come from its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignalsTopBar : Frame
    {
        public SignalsTopBar()
        {
            // Loads the markup's child elements into this frame; without this call the frame stays
            // empty.
            InitializeComponent();
        }
    }
}
