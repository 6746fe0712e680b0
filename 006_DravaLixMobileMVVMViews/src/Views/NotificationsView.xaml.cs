using DravaLix.Mobile.Application.Abstractions.ViewModels;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Extensions;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class NotificationsView : BaseContentPage
    {
        public NotificationsView()
        {
            // Builds the page from its layout; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
