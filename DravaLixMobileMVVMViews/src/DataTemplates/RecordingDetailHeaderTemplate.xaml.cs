/*
 * Code-behind for a header data template that extends PostSimpleCarouselTemplate, with its XAML
 * compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.DataTemplates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RecordingDetailHeaderTemplate : PostSimpleCarouselTemplate
    {
        public RecordingDetailHeaderTemplate()
        {
            // Builds the controls declared in the paired XAML markup.
            InitializeComponent();
        }
    }
}
