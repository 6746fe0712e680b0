/*
 * Defines a Xamarin.Forms page, derived from BaseContentPage, whose layout comes from compiled
 * XAML.
 */
using DravaLix.Mobile.MVVM.Resources.Colors;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RateDetailView : BaseContentPage
    {
        public RateDetailView()
        {
            // Builds the XAML-declared controls, so named elements are null until this call runs.
            InitializeComponent();
        }
    }
}
