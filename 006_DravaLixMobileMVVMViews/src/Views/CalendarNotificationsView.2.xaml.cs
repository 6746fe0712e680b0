using System;

using DravaLix.Mobile.MVVM.Resources.Enums;
using DravaLix.Mobile.MVVM.Resources.Images;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Views.Base;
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
        /// <summary>
        /// Format with one placeholder, passed as converter parameter to the flag and follow icons
        /// so both resolve embedded icon resources under the same prefix.
        /// </summary>
        private const string IconResourceFormat = "DravaLix.Mobile.MVVM.Resources.Images.Icons.{0}";

        public CalendarNotificationsView()
        {
            InitializeComponent();
        }

        private static ImageSource GetImage(string name, ImageType type)
        {
            var extension = new ImageExtension { Text = name, Source = type };
            // Runs the markup extension outside XAML; a null service provider is passed, so
            // ProvideValue must not need one.
            return (ImageSource)((IMarkupExtension)extension).ProvideValue(null);
        }

        /// <summary>
        /// Builds the page in code; converters go into Resources before use, and the spinner is
        /// added last so it draws over both rows.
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

            var boldFont = (string)Application.Current.Resources["BoldFont"];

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
    }
}
