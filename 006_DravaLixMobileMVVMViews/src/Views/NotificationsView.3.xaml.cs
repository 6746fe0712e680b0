using DravaLix.Mobile.MVVM.Core.Application.Services;
using DravaLix.Mobile.MVVM.ViewModels.Common.News;
using DravaLix.Mobile.MVVM.ViewModels.Common.Notifications;
using DravaLix.Mobile.MVVM.ViewModels.ViewModels.Common.Notifications;
using DravaLix.Mobile.MVVM.ViewModels.Views.Common.Notifications;
using DravaLix.Mobile.MVVM.ViewModels.Views.Common.Shell;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Converters;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DravaLix.Mobile.MVVM.ViewModels.Views.Common.Landing;
using Microsoft.Extensions.DependencyInjection;
using OperationResult;
using DravaLix.Mobile.Application.Abstractions.Extensions;
using DravaLix.Mobile.Application.Models;
using DravaLix.Mobile.MVVM.Core.Data.Sources;
using System.Diagnostics;
using Microsoft.Extensions.Configuration;
using DravaLix.Mobile.Application.Abstractions;

namespace DravaLix.Mobile.MVVM.Views.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class NotificationsView : BaseContentPage
{
    public NotificationsView()
    {
        InitializeComponent();
    }

    private DataTemplate CreateNotificationTemplate()
    {
        // The factory runs once per rendered entry, so each row gets its own controls and
        // behavior.
        return new DataTemplate(() =>
        {
            var title = new Label { Style = FindStyle("TitleStyle") };
            title.SetBinding(Label.TextProperty, "Title");

            var description = new Label
            {
                Style = FindStyle("SubtitleStyle"),
                VerticalOptions = LayoutOptions.Start
            };
            description.SetBinding(Label.TextProperty, "Description");

            var toggle = new Switch
            {
                IsEnabled = true,
                OnColor = new Color(0.95686274766922, 0.8117647171020508, 0.6431372761726379, 1d),
                VerticalOptions = LayoutOptions.Start,
                WidthRequest = 100d
            };
            // Toggled fires on every change of IsToggled, including changes made through this
            // binding, so the command can run without a user tap.
            toggle.SetBinding(Switch.IsToggledProperty, "IsSelected");
            // The source is a fixed string, so every switch gets the same thumb color regardless
            // of its item.
            toggle.SetBinding(Switch.ThumbColorProperty, new Binding(".", source: "#E4871B"));

            var toggledBehavior = new EventToCommandBehavior { EventName = "Toggled" };
            // The row's BindingContext is the entry itself, so the command is looked up on the
            // grid's BindingContext, the screen's view model. Renaming the command or the grid
            // breaks toggling silently.
            toggledBehavior.SetBinding(EventToCommandBehavior.CommandProperty,
                new Binding("BindingContext.NotificationsToggledCommand", source: NotificationsGrid));
            // "." passes the whole entry as the parameter, so the command gets the item that
            // changed, not the new bool.
            toggledBehavior.SetBinding(EventToCommandBehavior.CommandParameterProperty, ".");
            toggle.Behaviors.Add(toggledBehavior);

            var row = new StackLayout { Orientation = StackOrientation.Horizontal };

            var container = new StackLayout();
            container.Children.Add(title);
            row.Children.Add(description);
            row.Children.Add(toggle);
            container.Children.Add(row);

            return container;
        });
    }

    /// <summary>
    /// Page resources win over application resources. A missing key, or a value that isn't a Style,
    /// returns null and leaves the label unstyled.
    /// </summary>
    private Style FindStyle(string key)
    {
        if (Resources != null && Resources.TryGetValue(key, out var value))
            return value as Style;

        var appResources = Xamarin.Forms.Application.Current?.Resources;
        if (appResources != null && appResources.TryGetValue(key, out value))
            return value as Style;

        return null;
    }
}
