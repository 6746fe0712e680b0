/*
 * Code-behind for a Xamarin.Forms page derived from BaseContentPage, whose XAML is compiled at
 * build time.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Views.MarkupExtensions;
using DravaLix.Mobile.MVVM.Resources.Enums;

namespace DravaLix.Mobile.MVVM.Views.Views 
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ForgotPasswordSuccessView : BaseContentPage
	{
		public ForgotPasswordSuccessView()
		{
			// Loads the page's XAML; named elements exist only after this call.
			InitializeComponent();
		}
	}
}
