/*
 * Code-behind for a view whose layout is declared in XAML and compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.DataTemplates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PremiumSubscriptionView : ContentView
    {
        public PremiumSubscriptionView()
        {
            // Builds the elements declared in XAML, so they exist only after this call.
            InitializeComponent();
        }
    }
}
