using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
	public partial class PremiumLandingView : Base.BasePopupPage
	{
		public PremiumLandingView()
		{
			// Loads the XAML layout; named elements stay null until this runs.
			InitializeComponent();
		}
	}
}
