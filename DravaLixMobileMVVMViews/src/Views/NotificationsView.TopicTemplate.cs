/*
 * Builds the row template for notification topics: each item's Title and Description appear in
 * styled labels, and a switch bound to IsSelected forwards its Toggled event through
 * EventToCommandBehavior to NotificationsToggledCommand on the named grid's context, passing the
 * row's item. The template looks up that grid each time a row is created, so rows rely on the
 * compiled XAML having loaded in the constructor.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DravaLix.Mobile.MVVM.Views.Base;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotificationsView : BaseContentPage
    {
        public NotificationsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The factory lambda runs once per displayed item, so each row gets its own controls and
        /// behavior instance.
        /// </summary>
        private DataTemplate CreateNotificationTemplate()
        {
            return new DataTemplate(() =>
            {
                var titleLabel = new Label();
                // SetDynamicResource keeps the link to the resource key, so a later change to
                // TitleStyle restyles existing rows.
                titleLabel.SetDynamicResource(VisualElement.StyleProperty, "TitleStyle");
                titleLabel.SetBinding(Label.TextProperty, new Binding("Title"));

                var descriptionLabel = new Label
                {
                    VerticalOptions = LayoutOptions.Start
                };
                descriptionLabel.SetDynamicResource(VisualElement.StyleProperty, "SubtitleStyle");
                descriptionLabel.SetBinding(Label.TextProperty, new Binding("Description"));

                var toggledBehavior = new EventToCommandBehavior
                {
                    EventName = "Toggled"
                };
                // A row's BindingContext is its item, so the command is read from the grid's
                // context instead.
                toggledBehavior.SetBinding(
                    EventToCommandBehavior.CommandProperty,
                    new Binding("BindingContext.NotificationsToggledCommand", source: FindByName("NotificationsGrid")));
                // Binding to "." passes the whole item as the command parameter.
                toggledBehavior.SetBinding(EventToCommandBehavior.CommandParameterProperty, new Binding("."));

                var notificationSwitch = new Switch
                {
                    IsEnabled = true,
                    OnColor = Color.FromHex("#F4CFA4"),
                    ThumbColor = Color.FromHex("#E4871B"),
                    VerticalOptions = LayoutOptions.Start,
                    WidthRequest = 100d
                };
                notificationSwitch.SetBinding(Switch.IsToggledProperty, new Binding("IsSelected"));
                notificationSwitch.Behaviors.Add(toggledBehavior);

                var detailLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal
                };
                detailLayout.Children.Add(descriptionLabel);
                detailLayout.Children.Add(notificationSwitch);

                var itemLayout = new StackLayout();
                itemLayout.Children.Add(titleLabel);
                itemLayout.Children.Add(detailLayout);

                return itemLayout;
            });
        }
    }
}
