/*
 * A welcome page on the shared base page, with its XAML compiled ahead of time.
 */
using DravaLix.Mobile.MVVM.Views.Base;

using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WelcomeView : BaseContentPage
    {
		public WelcomeView()
		{
			// Builds the XAML layout; named elements stay unset until this runs.
			InitializeComponent();
		}
    }
}
