using DravaLix.Mobile.MVVM.Views.Base;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarFilterView : BaseContentPage
    {
        /// <summary>
        /// Layout, bindings and theme colours come entirely from the compiled XAML; no code-behind
        /// logic.
        /// </summary>
        public CalendarFilterView()
        {
            InitializeComponent();
        }
    }
}
