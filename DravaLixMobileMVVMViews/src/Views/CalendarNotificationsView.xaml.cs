/*
 * Builds, entirely in code, a page that lists the calendar events being followed. It has a sort
 * picker, a count of followed events, a bar for an event that is no longer followed, and a loading
 * spinner. The constructor calls InitializeComponent, which adds converters and a shared icon
 * style to the page's Resources. It then lays out controls bound by path to the BindingContext.
 * Each item in Events is drawn by CreateEventTemplate. That method registers the page in a name
 * scope and hands it to NotificationTemplate, which looks up those resources by key and finds the
 * page by name to reach its UnFollowCommand.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using System;
using DravaLix.Mobile.MVVM.Resources.Enums;
using DravaLix.Mobile.MVVM.Resources.Images;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Views.Controls;
using DravaLix.Mobile.MVVM.Views.Converters;
using DravaLix.Mobile.MVVM.Views.Effects;
using DravaLix.Mobile.MVVM.Views.MarkupExtensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class CalendarNotificationsView : BaseContentPage
    {
        public CalendarNotificationsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Composite format whose {0} the converters fill with an icon name; it is passed as
        /// converterParameter.
        /// </summary>
        private const string IconResourceFormat = "DravaLix.Mobile.MVVM.Resources.Images.Icons.{0}";


        private static ImageSource GetImage(string name, ImageType type)
        {
            var extension = new ImageExtension { Text = name, Source = type };
            // ProvideValue gets a null service provider, and its result must be a string or the
            // cast throws. The string then becomes an ImageSource through ImageSource's implicit
            // conversion from string.
            return (ImageSource)(string)((IMarkupExtension)extension).ProvideValue(null);
        }

        /// <summary>
        /// Resources are added before the events list gets its template, so later row lookups by
        /// key succeed. Root row 0 stacks the sort bar, count label, separator and shadow on top of
        /// each other. Root row 1 holds the events grid with the unfollowed bar overlaid at its
        /// bottom. The unfollowed bar shows only while UnfollowedEvent is not null. The spinner
        /// spans both rows and runs while IsLoaded is false.
        /// </summary>
        private void InitializeComponent()
        {
            var orderByConverter = new CalendarOrderByConverter();
            var inverseBooleanConverter = new InverseBooleanConverter();
            var countryCodeToImageConverter = new CountryCodeToImageConverter();
            var iconToSvgConverter = new IconToSvgWithPrefixConverter();
            var notNullConverter = new NotNullConverter();

            var notificationIconStyle = new Style(typeof(Icon))
            {
                Setters =
                {
                    new Setter { Property = VisualElement.WidthRequestProperty, Value = 18d },
                    new Setter { Property = VisualElement.HeightRequestProperty, Value = 18d },
                    new Setter { Property = View.MarginProperty, Value = new Thickness(0) },
                    new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center },
                    new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.End }
                }
            };

            Resources.Add("CalendarOrderByConverter", orderByConverter);
            Resources.Add("InverseBooleanConverter", inverseBooleanConverter);
            Resources.Add("CountryCodeToImage", countryCodeToImageConverter);
            Resources.Add("IconToSvg", iconToSvgConverter);
            Resources.Add("NotNullConverter", notNullConverter);
            Resources.Add("NotificationIconStyle", notificationIconStyle);

            var boldFont = (string)Xamarin.Forms.Application.Current.Resources["BoldFont"];

            var rootGrid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star }
                },
                RowSpacing = 0
            };
            rootGrid.SetAppThemeColor(VisualElement.BackgroundColorProperty, Color.FromHex("#E2E8F0"), Color.FromHex("#1B1C23"));

            // Sort bar
            var sortBar = new StackLayout
            {
                Padding = new Thickness(22, 5),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center
            };
            sortBar.SetAppThemeColor(VisualElement.BackgroundColorProperty, Color.FromHex("#E2E8F0"), Color.FromHex("#2D3748"));

            var sortByLabel = new Label
            {
                FontSize = 13,
                VerticalOptions = LayoutOptions.Center
            };
            sortByLabel.SetBinding(Label.TextProperty, new Binding(".", source: AppResources.SortBy));
            sortByLabel.SetAppThemeColor(Label.TextColorProperty, Color.FromHex("#52545F"), Color.FromHex("#FFFFFF"));
            sortBar.Children.Add(sortByLabel);

            var orderPicker = new Picker
            {
                Margin = new Thickness(0, 0, 0, 0),
                BackgroundColor = Color.Transparent,
                FontFamily = boldFont,
                FontSize = 15,
                HorizontalOptions = LayoutOptions.Fill,
                ItemDisplayBinding = new Binding(".", converter: orderByConverter)
            };
            orderPicker.SetBinding(Picker.ItemsSourceProperty, "Order");
            orderPicker.SetBinding(Picker.SelectedItemProperty, "OrderBy");
            orderPicker.SetAppThemeColor(Picker.TextColorProperty, Color.FromHex("#52545F"), Color.FromHex("#FFFFFF"));
            sortBar.Children.Add(orderPicker);

            var dropDownImage = new TintImage
            {
                Margin = new Thickness(0),
                HorizontalOptions = LayoutOptions.Start,
                Source = GetImage("ArrowDropDown", ImageType.Svg),
                WidthRequest = 25
            };
            dropDownImage.SetBinding(TintImage.TintColorProperty, new Binding(".", source: "#A0AEC0"));
            sortBar.Children.Add(dropDownImage);

            rootGrid.Children.Add(sortBar);

            // Followed events count
            var followingCountLabel = new Label
            {
                Margin = new Thickness(0, 0, 20, 0),
                FontFamily = boldFont,
                FontSize = 15,
                HorizontalOptions = LayoutOptions.End,
                TextColor = Color.FromHex("#95A1B7"),
                VerticalOptions = LayoutOptions.Center
            };
            var countSpan = new Span();
            countSpan.SetBinding(Span.TextProperty, "Events.Count");
            var followingSpan = new Span();
            followingSpan.SetBinding(Span.TextProperty, new Binding(".", stringFormat: " {0}", source: AppResources.Following));
            followingCountLabel.FormattedText = new FormattedString { Spans = { countSpan, followingSpan } };
            rootGrid.Children.Add(followingCountLabel);

            var headerSeparator = new BoxView
            {
                HeightRequest = 1,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.End
            };
            headerSeparator.SetAppThemeColor(VisualElement.BackgroundColorProperty, Color.FromHex("#CBD5E0"), Color.FromHex("#1A202C"));
            rootGrid.Children.Add(headerSeparator);

            var shadowImage = new Image
            {
                Aspect = Aspect.Fill,
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Opacity = 0.1,
                Rotation = 180,
                Source = GetImage("ShadowHorizontal", ImageType.Png),
                VerticalOptions = LayoutOptions.Start,
                WidthRequest = 5
            };
            Grid.SetRow(shadowImage, 0);
            rootGrid.Children.Add(shadowImage);

            // Followed events
            var eventsGrid = new Grid
            {
                Padding = new Thickness(20, 0),
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star }
                }
            };
            Grid.SetRow(eventsGrid, 1);
            eventsGrid.SetAppThemeColor(VisualElement.BackgroundColorProperty, Color.FromHex("#FFFFFF"), Color.FromHex("#1A202C"));

            var eventsTitleLabel = new Label
            {
                Margin = new Thickness(0, 20, 0, 0),
                FontFamily = boldFont,
                FontSize = 18,
                Text = AppResources.EventsYouFollow
            };
            eventsTitleLabel.SetAppThemeColor(Label.TextColorProperty, Color.FromHex("#52545F"), Color.FromHex("#FFFFFF"));
            eventsGrid.Children.Add(eventsTitleLabel);

            var eventsScrollView = new ScrollView
            {
                BackgroundColor = Color.Transparent
            };
            Grid.SetRow(eventsScrollView, 1);

            var eventsList = new StackLayout
            {
                Margin = new Thickness(0, 17, 0, 0),
                Spacing = 0
            };
            eventsList.SetBinding(BindableLayout.ItemsSourceProperty, "Events");
            BindableLayout.SetItemTemplate(eventsList, new DataTemplate(CreateEventTemplate));
            eventsScrollView.Content = eventsList;
            eventsGrid.Children.Add(eventsScrollView);

            rootGrid.Children.Add(eventsGrid);

            // Unfollowed event bar
            var unfollowedGrid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                },
                VerticalOptions = LayoutOptions.End
            };
            Grid.SetRow(unfollowedGrid, 1);
            unfollowedGrid.SetAppThemeColor(VisualElement.BackgroundColorProperty, Color.FromHex("#F9F9FC"), Color.FromHex("#101521"));
            unfollowedGrid.SetBinding(VisualElement.IsVisibleProperty, "UnfollowedEvent", converter: notNullConverter);

            var unfollowedSeparator = new BoxView
            {
                HeightRequest = 1,
                VerticalOptions = LayoutOptions.Start
            };
            unfollowedSeparator.SetAppThemeColor(VisualElement.BackgroundColorProperty, Color.FromHex("#E2E8F0"), Color.FromHex("#2D3748"));
            unfollowedGrid.Children.Add(unfollowedSeparator);

            var unfollowedTitleLabel = new Label
            {
                Margin = new Thickness(18, 20),
                FontFamily = boldFont,
                FontSize = 18,
                Text = AppResources.EventsNoLongerFollowed
            };
            unfollowedTitleLabel.SetAppThemeColor(Label.TextColorProperty, Color.FromHex("#A8B8CA"), Color.FromHex("#9DAEC2"));
            unfollowedGrid.Children.Add(unfollowedTitleLabel);

            var unfollowedEventGrid = new Grid
            {
                Margin = new Thickness(18, 0, 18, 30),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto }
                }
            };
            Grid.SetRow(unfollowedEventGrid, 1);

            var closeButton = new ImageButton
            {
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.Start,
                Source = GetImage("CloseSearch", ImageType.Svg),
                VerticalOptions = LayoutOptions.Center
            };
            closeButton.SetBinding(ImageButton.CommandProperty, "CloseCommand");
            unfollowedEventGrid.Children.Add(closeButton);

            var flagBorder = new ContentView
            {
                HeightRequest = 22,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 22
            };
            Grid.SetColumn(flagBorder, 1);
            flagBorder.SetBinding(VisualElement.BackgroundColorProperty, new Binding(".", source: "#CBD5E0"));
            flagBorder.Effects.Add(new RoundCornersEffect { CornerRadius = 10 });

            var flagContainer = new ContentView
            {
                HeightRequest = 20,
                HorizontalOptions = LayoutOptions.Center,
                IsClippedToBounds = true,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 20
            };
            flagContainer.Effects.Add(new RoundCornersEffect { CornerRadius = 9 });

            var flagIcon = new Icon
            {
                Margin = new Thickness(-8),
                HeightRequest = 18,
                WidthRequest = 18
            };
            flagIcon.SetBinding(Controls.Icon.ResourceIdProperty, new Binding("UnfollowedEvent.CountryCode", converter: countryCodeToImageConverter, converterParameter: IconResourceFormat));
            flagContainer.Content = flagIcon;
            flagBorder.Content = flagContainer;
            unfollowedEventGrid.Children.Add(flagBorder);

            var countryCodeLabel = new Label
            {
                FontSize = 15,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(countryCodeLabel, 2);
            countryCodeLabel.SetBinding(Label.TextProperty, "UnfollowedEvent.CountryCode");
            countryCodeLabel.SetBinding(Label.TextColorProperty, new Binding(".", source: "#A0AEC0"));
            unfollowedEventGrid.Children.Add(countryCodeLabel);

            var eventNameLabel = new Label
            {
                FontSize = 15,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(eventNameLabel, 3);
            eventNameLabel.SetBinding(Label.TextProperty, "UnfollowedEvent.Name");
            eventNameLabel.SetAppThemeColor(Label.TextColorProperty, Color.FromHex("#484A54"), Color.FromHex("#9DAEC2"));
            unfollowedEventGrid.Children.Add(eventNameLabel);

            var followFrame = new Frame
            {
                Padding = new Thickness(1),
                BackgroundColor = Color.Transparent,
                HasShadow = false
            };
            Grid.SetColumn(followFrame, 4);
            followFrame.SetBinding(Frame.BorderColorProperty, new Binding(".", source: "#A0AEC0"));

            var followLayout = new StackLayout
            {
                Padding = new Thickness(8, 5),
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center
            };

            var followTap = new TapGestureRecognizer();
            followTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.FollowCommand", source: this));
            followTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "UnfollowedEvent");
            followLayout.GestureRecognizers.Add(followTap);

            var followIcon = new Icon
            {
                HorizontalOptions = LayoutOptions.Center,
                Style = notificationIconStyle
            };
            followIcon.SetBinding(Controls.Icon.ResourceIdProperty, new Binding(".", converter: iconToSvgConverter, converterParameter: IconResourceFormat, source: ImageResources.NotificationInactive));
            followIcon.SetAppThemeColor(Controls.Icon.ColorProperty, Color.FromHex("#718096"), Color.FromHex("#FFFFFF"));
            followLayout.Children.Add(followIcon);

            var followLabel = new Label
            {
                Text = "Follow",
                VerticalOptions = LayoutOptions.Center
            };
            followLabel.SetAppThemeColor(Label.TextColorProperty, Color.FromHex("#4A5568"), Color.FromHex("#FFFFFF"));
            followLayout.Children.Add(followLabel);

            followFrame.Content = followLayout;
            unfollowedEventGrid.Children.Add(followFrame);

            unfollowedGrid.Children.Add(unfollowedEventGrid);
            rootGrid.Children.Add(unfollowedGrid);

            var loadingIndicator = new ActivityIndicator
            {
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetRowSpan(loadingIndicator, 2);
            loadingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsLoaded", converter: inverseBooleanConverter);
            rootGrid.Children.Add(loadingIndicator);

            Content = rootGrid;
        }
    

        /// <summary>
        /// One followed event's row; the rows find the page, whose commands they run, under its
        /// name.
        /// </summary>
        private object CreateEventTemplate()
        {
            // The template factory runs once per item, so a scope is created only when the page
            // has none yet.
            if (Xamarin.Forms.Internals.NameScope.GetNameScope(this) == null)
            {
                var nameScope = new Xamarin.Forms.Internals.NameScope();
                ((Xamarin.Forms.Internals.INameScope)nameScope).RegisterName("selfCalendarNotificationsView", this);
                Xamarin.Forms.Internals.NameScope.SetNameScope(this, nameScope);
            }

            // The page is the only parent, so row lookups search its resources and name scope.
            return new NotificationTemplate { parentValues = new object[] { this } }.LoadDataTemplate();
        }

        private sealed partial class NotificationTemplate
        {
            /// <summary>
            /// Objects searched in order by FindResource and FindByName; when null, only
            /// application resources are consulted.
            /// </summary>
            internal object[] parentValues;

            private const string IconResourceFormat = "DravaLix.Mobile.MVVM.Resources.Images.Icons.{0}";

            /// <summary>
            /// Builds one row with four columns and two rows. Row 0 holds the flag, country code,
            /// name (the star column) and the unfollow button; row 1 holds a dashed separator.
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

                var flag = new Icon
                {
                    Margin = new Thickness(-8d),
                    HeightRequest = 18d
                };
                // If the converter key is not found, the cast yields null and CountryCode is bound
                // unconverted.
                flag.SetBinding(Controls.Icon.ResourceIdProperty, new Binding("CountryCode", converter: FindResource("CountryCodeToImage") as IValueConverter, converterParameter: IconResourceFormat));
                flag.WidthRequest = 18d;

                // Clips the flag to a 20×20 rounded box; the -8 margin lets the 18-unit icon
                // spread past its own bounds inside this clip.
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
                iconContainer.SetBinding(VisualElement.BackgroundColorProperty, new Binding(".", source: "#CBD5E0"));
                // The border is 22×22 and the clip is 20×20, so (22-20)/2 leaves a 1-unit #CBD5E0
                // ring around the flag.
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
                // The row's BindingContext is the event item, so the command is reached through
                // the page's BindingContext. The page is found by the name registered in
                // CreateEventTemplate.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.UnFollowCommand", source: FindByName("selfCalendarNotificationsView")));
                // "." passes the row's own event item to UnFollowCommand.
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                unfollowButton.GestureRecognizers.Add(tapGesture);

                var notificationIcon = new Icon { HorizontalOptions = LayoutOptions.Center };
                // The source is a constant icon name, which the converter combines with the format
                // into a resource id.
                notificationIcon.SetBinding(Controls.Icon.ResourceIdProperty, new Binding(".", converter: FindResource("IconToSvg") as IValueConverter, converterParameter: IconResourceFormat, source: ImageResources.NotificationActive));
                notificationIcon.Style = FindResource("NotificationIconStyle") as Style;
                notificationIcon.SetAppThemeColor(Controls.Icon.ColorProperty, Color.FromHex("#718096"), Color.FromHex("#FFFFFF"));
                unfollowButton.Children.Add(notificationIcon);

                var unfollowLabel = new Label { Text = AppResources.Unfollow };
                unfollowLabel.SetAppThemeColor(Label.TextColorProperty, Color.FromHex("#4A5568"), Color.FromHex("#FFFFFF"));
                unfollowLabel.VerticalOptions = LayoutOptions.Center;
                unfollowButton.Children.Add(unfollowLabel);

                grid.Children.Add(unfollowButton);

                var separator = new DashedLineControl
                {
                    Margin = new Thickness(0d, 10d, 0d, 0d),
                    HeightRequest = 1d,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.End
                };
                Grid.SetRow(separator, 1);
                // Spanning all four columns draws the separator under the whole row.
                Grid.SetColumnSpan(separator, 4);
                grid.Children.Add(separator);

                return grid;
            }

            /// <summary>
            /// The first match wins: for each parent, a VisualElement's Resources or a
            /// ResourceDictionary is checked. The search then falls back to
            /// Application.Current.Resources and returns null if the key is still not found. For
            /// example, "IconToSvg" resolves from the page's Resources.
            /// </summary>
            private object FindResource(string key)
            {
                if (parentValues != null)
                {
                    foreach (var parent in parentValues)
                    {
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var elementValue))
                            return elementValue;
                        if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out var dictionaryValue))
                            return dictionaryValue;
                    }
                }

                if (Xamarin.Forms.Application.Current?.Resources != null && Xamarin.Forms.Application.Current.Resources.TryGetValue(key, out var applicationValue))
                    return applicationValue;

                return null;
            }

            /// <summary>
            /// Only parents that are BindableObjects with a name scope are searched; the result is
            /// null when none holds the name.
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
