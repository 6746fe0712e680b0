using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StrategyDetailView : ContentPage
    {
        /// <summary>
        /// Code-behind only loads the XAML; bindings expect a view model as BindingContext.
        /// </summary>
        public StrategyDetailView()
		{
			InitializeComponent();
		}
    }
}
