using DravaLix.Mobile.MVVM.Views.Base;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InsightsView : BaseContentPage
    {
        public static readonly BindableProperty ContentPaddingProperty =
                                         BindableProperty.Create(nameof(ContentPadding), typeof(Thickness), typeof(SignalsClosedView), new Thickness(0));

        public InsightsView()
        {
            // MessagingList and Insights are only assigned by InitializeComponent, so the
            // templates below must be set after it.
            InitializeComponent();

            // The factory runs once per realized item, so each item gets its own control and
            // bindings.
            MessagingList.ItemTemplate = new DataTemplate(() =>
            {
                var details = new Controls.MessagingEditorialItemControl();

                // The item's own BindingContext is the message, so the page command is reached
                // through Insights' BindingContext instead.
                details.SetBinding(Controls.MessagingEditorialItemControl.OpenDetailCommandProperty, new Binding("BindingContext.OpenMessageCommand", source: Insights));

                return details;
            });

            // This template builds the related-post item control and binds both commands.
            MessagingList.ListHeaderTemplate = new DataTemplate(() =>
            {
                var details = new Controls.MessagingEditorialRelatedPostItemControl();

                details.SetBinding(Controls.MessagingEditorialRelatedPostItemControl.OpenDetailCommandProperty, new Binding("BindingContext.OpenMessageCommand", source: Insights));
                details.SetBinding(Controls.MessagingEditorialRelatedPostItemControl.OpenRelatedContentCommandProperty, new Binding("BindingContext.OpenRelatedContentCommand", source: Insights));

                return details;
            });

            // This template builds the related calendar event item control, which gets the same
            // two commands as the related-post control.
            MessagingList.RelatedContentTemplate = new DataTemplate(() =>
            {
                var details = new Controls.MessagingEditorialRelatedCalendarEventItemControl();

                details.SetBinding(Controls.MessagingEditorialRelatedCalendarEventItemControl.OpenDetailCommandProperty, new Binding("BindingContext.OpenMessageCommand", source: Insights));
                details.SetBinding(Controls.MessagingEditorialRelatedCalendarEventItemControl.OpenRelatedContentCommandProperty, new Binding("BindingContext.OpenRelatedContentCommand", source: Insights));

                return details;
            });
        }
    }
}
