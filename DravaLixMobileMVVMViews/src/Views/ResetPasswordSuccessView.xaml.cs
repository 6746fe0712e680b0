/*
 * Declares a page whose content comes entirely from its compiled XAML, with no further code-behind
 * logic.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ResetPasswordSuccessView : BaseContentPage
	{
        public ResetPasswordSuccessView()
		{
			// Builds the XAML-declared elements, so named elements are only usable after this
			// call.
			InitializeComponent ();
		}
	}
}
