using DravaLix.Mobile.MVVM.Resources.Images;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Controls;
using DravaLix.Mobile.MVVM.Views.Effects;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class CalendarNotificationsView : BaseContentPage
    {
        private sealed partial class NotificationTemplate
        {
            private const string IconResourceFormat = "DravaLix.Mobile.MVVM.Resources.Images.Icons.{0}";

            /// <summary>
            /// Builds one row per followed event: flag, country code, event name and an unfollow
            /// button, with a dashed separator below.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var grid = new Grid
                {
                    Padding = new Thickness(0d, 10d),
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Auto }
                    },
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto }
                    }
                };

                // The negative margin lets the flag image spill past the rounded clip on all
                // sides, so the circle shows no empty edge.
                var flag = new Icon
                {
                    Margin = new Thickness(-8d),
                    HeightRequest = 18d
                };
                // The converter turns the country code into an embedded image resource id, using
                // the format string to build the full resource path.
                flag.SetBinding(Icon.ResourceIdProperty, new Binding("CountryCode", converter: FindResource("CountryCodeToImage") as IValueConverter, converterParameter: IconResourceFormat));
                flag.WidthRequest = 18d;

                // The 20 by 20 clip with radius 9 sits inside the 22 by 22 grey ring with radius
                // 10, leaving a 1 unit border around the flag.
                var round = new ContentView
                {
                    HeightRequest = 20d,
                    HorizontalOptions = LayoutOptions.Center,
                    IsClippedToBounds = true,
                    VerticalOptions = LayoutOptions.Center,
                    WidthRequest = 20d
                };
                round.Effects.Add(new RoundCornersEffect { CornerRadius = 9 });
                round.Content = flag;

                var iconContainer = new ContentView
                {
                    HeightRequest = 22d,
                    VerticalOptions = LayoutOptions.Center,
                    WidthRequest = 22d
                };
                // The fixed colour is bound as a source with path "." so the bound value is the
                // string itself.
                iconContainer.SetBinding(VisualElement.BackgroundColorProperty, new Binding(".", source: "#CBD5E0"));
                iconContainer.Effects.Add(new RoundCornersEffect { CornerRadius = 10 });
                iconContainer.Content = round;
                grid.Children.Add(iconContainer);

                var countryCode = new Label { FontSize = 15d };
                Grid.SetColumn(countryCode, 1);
                countryCode.SetBinding(Label.TextProperty, "CountryCode");
                countryCode.SetBinding(Label.TextColorProperty, new Binding(".", source: "#A0AEC0"));
                countryCode.VerticalOptions = LayoutOptions.Center;
                grid.Children.Add(countryCode);

                var eventName = new Label
                {
                    Margin = new Thickness(8d, 0d, 0d, 0d),
                    FontSize = 15d
                };
                Grid.SetColumn(eventName, 2);
                eventName.SetBinding(Label.TextProperty, "Name");
                eventName.SetAppThemeColor(Label.TextColorProperty, Color.FromHex("#52545F"), Color.FromHex("#FFFFFF"));
                eventName.VerticalOptions = LayoutOptions.Center;
                grid.Children.Add(eventName);

                var unfollowButton = new StackLayout { Padding = new Thickness(8d, 5d) };
                Grid.SetColumn(unfollowButton, 3);
                unfollowButton.SetAppThemeColor(VisualElement.BackgroundColorProperty, Color.FromHex("#E2E8F0"), Color.FromHex("#304C70"));
                unfollowButton.Orientation = StackOrientation.Horizontal;
                unfollowButton.VerticalOptions = LayoutOptions.Center;

                var tapGesture = new TapGestureRecognizer();
                // The command lives on the page's view model, not on the row item, so it is
                // reached through the named page element found in the enclosing name scope; if no
                // such name is found the source is null and the tap does nothing.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.UnFollowCommand", source: FindByName("selfCalendarNotificationsView")));
                // Passes the row's own item so the command knows which event to unfollow.
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                unfollowButton.GestureRecognizers.Add(tapGesture);

                var notificationIcon = new Icon { HorizontalOptions = LayoutOptions.Center };
                // Binds to the icon name itself; the converter maps it to an SVG resource using
                // the same resource path format as the flag.
                notificationIcon.SetBinding(Icon.ResourceIdProperty, new Binding(".", converter: FindResource("IconToSvg") as IValueConverter, converterParameter: IconResourceFormat, source: ImageResources.NotificationActive));
                notificationIcon.Style = FindResource("NotificationIconStyle") as Style;
                notificationIcon.SetAppThemeColor(Icon.ColorProperty, Color.FromHex("#718096"), Color.FromHex("#FFFFFF"));
                unfollowButton.Children.Add(notificationIcon);

                var unfollowLabel = new Label { Text = AppResources.Unfollow };
                unfollowLabel.SetAppThemeColor(Label.TextColorProperty, Color.FromHex("#4A5568"), Color.FromHex("#FFFFFF"));
                unfollowLabel.VerticalOptions = LayoutOptions.Center;
                unfollowButton.Children.Add(unfollowLabel);

                grid.Children.Add(unfollowButton);

                // The separator sits in the second row and spans all four columns so it runs under
                // the whole entry.
                var separator = new DashedLineControl
                {
                    Margin = new Thickness(0d, 10d, 0d, 0d),
                    HeightRequest = 1d,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.End
                };
                Grid.SetRow(separator, 1);
                Grid.SetColumnSpan(separator, 4);
                grid.Children.Add(separator);

                return grid;
            }

            /// <summary>
            /// Looks up a resource the way XAML would: nearest parent first, then the application
            /// dictionary; returns null when the key is missing, which leaves the converter or
            /// style unset rather than throwing.
            /// </summary>
            private object FindResource(string key)
            {
                if (parentValues != null)
                {
                    foreach (var parent in parentValues)
                    {
                        // A parent that is an element contributes its own Resources; a parent that
                        // is a bare dictionary is searched directly.
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var elementValue))
                            return elementValue;
                        if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out var dictionaryValue))
                            return dictionaryValue;
                    }
                }

                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var applicationValue))
                    return applicationValue;

                return null;
            }

            /// <summary>
            /// Resolves a named element through the first parent that carries a name scope; returns
            /// null when parents are unknown or none matches.
            /// </summary>
            private object FindByName(string name)
            {
                if (parentValues == null)
                    return null;

                foreach (var parent in parentValues)
                {
                    if (parent is BindableObject bindable && Xamarin.Forms.Internals.NameScope.GetNameScope(bindable)?.FindByName(name) is object found)
                        return found;
                }

                return null;
            }
        }
    }
}
