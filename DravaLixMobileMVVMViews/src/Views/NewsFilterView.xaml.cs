/*
 * A Xamarin.Forms page whose hardware back button pops the top modal page instead of running
 * default back navigation.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewsFilterView : BaseContentPage
    {
        public NewsFilterView()
        {
            InitializeComponent();
        }

        protected override bool OnBackButtonPressed()
        {
            Navigation.PopModalAsync();

            // Returning true marks the press as handled, so Xamarin.Forms skips its own back
            // navigation after the modal pop.
            return true;
        }
    }
}
