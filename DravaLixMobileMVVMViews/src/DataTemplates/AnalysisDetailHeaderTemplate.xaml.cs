/*
 * Code-behind for a XAML data template, a PostCarouselTemplate subtype whose markup is compiled at
 * build time.
 */
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.DataTemplates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AnalysisDetailHeaderTemplate : PostCarouselTemplate
    {
        public AnalysisDetailHeaderTemplate()
        {
            // Builds the visual tree from the compiled XAML; without this call the template stays
            // empty.
            InitializeComponent();
        }
    }
}
