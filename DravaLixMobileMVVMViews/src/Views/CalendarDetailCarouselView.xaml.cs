/*
 * Code-behind for a content page built on BaseContentPage, whose layout comes entirely from its
 * XAML, compiled at build time.
 */
using DravaLix.Mobile.MVVM.Resources.Colors;
using DravaLix.Mobile.MVVM.Resources.Enums;
using DravaLix.Mobile.MVVM.Resources.Images;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarDetailCarouselView : BaseContentPage
    {
        public CalendarDetailCarouselView()
        {
            // Builds the XAML-defined controls; any code using named elements must come after this
            // call.
            InitializeComponent();
        }
    }
}
