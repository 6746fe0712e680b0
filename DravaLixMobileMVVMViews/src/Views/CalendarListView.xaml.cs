/*
 * Code-behind for a XAML-defined page deriving from TabbedView, which adds no behaviour beyond
 * loading its markup.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DravaLix.Mobile.MVVM.Views.Base;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarListView : TabbedView
    {
        public CalendarListView()
        {
            // Builds the page's elements from the compiled XAML, so named elements are only usable
            // after this call.
            InitializeComponent();
        }
    }
}
