/*
 * A carousel details view whose content is declared in its paired XAML file.
 */
using DravaLix.Mobile.MVVM.Views.DataTemplates;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class RecordingsCarouselDetailsView : Base.PostDetailCarouselView
    {
        public RecordingsCarouselDetailsView()
        {
            // Builds the XAML-declared elements; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
