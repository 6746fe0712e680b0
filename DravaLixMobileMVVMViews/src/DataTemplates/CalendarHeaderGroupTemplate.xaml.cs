/*
 * Builds the calendar header group from its compiled XAML and, when a resolved hot-fix service
 * requests it, sets the header view's height request to 40.
 */
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.MVVM.Views.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.DataTemplates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarHeaderGroupTemplate : Grid
    {
        public CalendarHeaderGroupTemplate()
        {
            // This must run first, because it creates CalendarHeaderGroupView before the height is
            // set.
            InitializeComponent();

            var hotFixService = DravaLix.Framework.Abstractions.Services.ServiceLocator.Resolve<IHotFixService>();
            // If the service resolves to null, the view keeps its XAML height.
            if (hotFixService is not null && hotFixService.ApplyHeightRequestFix)
            {
                this.CalendarHeaderGroupView.HeightRequest = 40;
            }
        }
    }
}
