using DravaLix.Mobile.MVVM.Views.Base;
namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class CalendarNotificationsView : BaseContentPage
    {
        public CalendarNotificationsView()
        {
            // Loads the XAML markup; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
