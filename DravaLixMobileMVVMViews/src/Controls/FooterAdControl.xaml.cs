/*
 * Xamarin.Forms content view whose constructor only builds its XAML-declared layout.
 */
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class FooterAdControl : ContentView
    {
        public FooterAdControl()
        {
            InitializeComponent();
        }
    }
}
