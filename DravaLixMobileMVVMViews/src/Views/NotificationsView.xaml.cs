/*
 * Builds the notification settings page in code. InitializeComponent first registers page styles
 * and converters, then builds a scroll view with a sponsor banner, a device-settings control, a
 * calendar link, two bound topic lists and a suggestion section. A premium prompt covers these
 * when the account is not premium. Both topic lists use the item template from
 * CreateNotificationTemplate. Resource lookups try page resources before application resources;
 * FindStaticResource throws on a miss, while FindStyle returns null.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Extensions;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;
using System.Collections.Generic;
using DravaLix.Mobile.MVVM.Resources.Enums;
using DravaLix.Mobile.MVVM.Resources.Images;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Views.Controls;
using DravaLix.Mobile.MVVM.Views.Converters;
using DravaLix.Mobile.MVVM.Views.MarkupExtensions;
using Xamarin.CommunityToolkit.Converters;
using Microsoft.Extensions.Hosting;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.Essentials;
using Microsoft.Extensions.DependencyInjection;
using OperationResult;
using DravaLix.Mobile.Application.Abstractions.Extensions;
using Microsoft.Extensions.Configuration;
using DravaLix.Mobile.Application.Abstractions;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class NotificationsView : BaseContentPage
    {
        public NotificationsView()
        {
            // Must run before any item template is instantiated, because the templates read the
            // NotificationsGrid field that InitializeComponent assigns.
            InitializeComponent();
        }

        private NotificationsView NotificationsV;
        private FlexLayout NotificationsNoPremiumGrid;
        private FlexLayout NotificationsGrid;

        /// <summary>
        /// Both loaders build the same content. Each item's toggle therefore sends its command to
        /// NotificationsGrid's binding context, even for items in the non-premium list.
        /// </summary>
        private object LoadTopicTemplate() => CreateNotificationTemplate().CreateContent();

        private object LoadNonPremiumTopicTemplate() => CreateNotificationTemplate().CreateContent();

        /// <summary>
        /// Styles and margins are added to Resources before the controls that fetch them, so later
        /// FindStaticResource calls such as TitleStyle or DisplayContentMargin find them here
        /// instead of throwing.
        /// </summary>
        private void InitializeComponent()
        {
            NotificationsV = this;

            Resources.Add("DisplayContentMargin", new Thickness(20, 10, 20, 10));

            var titleStyle = new Style(typeof(Label))
            {
                BasedOn = FindStaticResource<Style>("DefaultTitleLabelStyle")
            };
            titleStyle.Setters.Add(new Setter
            {
                Property = Label.TextColorProperty,
                Value = ThemeColor(Label.TextColorProperty, Color.FromHex("#1B1C23"), Color.FromHex("#FFFFFF"))
            });
            Resources.Add("TitleStyle", titleStyle);

            var subtitleStyle = new Style(typeof(Label));
            subtitleStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = FindStaticResource<object>("RegularFont") });
            subtitleStyle.Setters.Add(new Setter
            {
                Property = Label.TextColorProperty,
                Value = ThemeColor(Label.TextColorProperty, Color.FromHex("#49494F"), Color.FromHex("#FFFFFF"))
            });
            subtitleStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 0, 0, 20) });
            Resources.Add("SubtitleStyle", subtitleStyle);

            var disableAllStyle = new Style(typeof(Label));
            disableAllStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = FindStaticResource<object>("BoldFont") });
            disableAllStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = new Binding(".", source: "#E4871B") });
            disableAllStyle.Setters.Add(new Setter { Property = Label.TextDecorationsProperty, Value = TextDecorations.Underline });
            Resources.Add("DisableAllNotificationsStyle", disableAllStyle);

            var circularImageStyle = new Style(typeof(Frame));
            circularImageStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            circularImageStyle.Setters.Add(new Setter { Property = Frame.BorderColorProperty, Value = Color.Transparent });
            circularImageStyle.Setters.Add(new Setter
            {
                Property = VisualElement.BackgroundColorProperty,
                Value = ThemeColor(VisualElement.BackgroundColorProperty, Color.FromHex("#F3F3F8"), Color.FromHex("#2D3748"))
            });
            circularImageStyle.Setters.Add(new Setter { Property = Frame.HasShadowProperty, Value = false });
            circularImageStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
            circularImageStyle.Setters.Add(new Setter { Property = Frame.CornerRadiusProperty, Value = 100f });
            circularImageStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(10, 20, 10, 20) });
            circularImageStyle.Setters.Add(new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(15) });
            circularImageStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 70d });
            circularImageStyle.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 70d });
            Resources.Add("CircularImageInFrame", circularImageStyle);

            Resources.Add("IconToSvg", new IconToSvgWithPrefixConverter());
            Resources.Add("InvertedBoolConverter", new InvertedBoolConverter());

            var scrollView = new ScrollView { VerticalOptions = LayoutOptions.FillAndExpand };
            scrollView.SetAppThemeColor(VisualElement.BackgroundColorProperty, Color.FromHex("#FFFFFF"), Color.FromHex("#1A202C"));

            var rootGrid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = new GridLength(125) },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star }
                }
            };

            var sponsorBanner = new SponsorBanner
            {
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.Center
            };
            Grid.SetRow(sponsorBanner, 0);
            rootGrid.Children.Add(sponsorBanner);

            var deviceSettings = new NotificationsSettingsDeviceControl();
            Grid.SetRow(deviceSettings, 1);
            deviceSettings.SetBinding(
                NotificationsSettingsDeviceControl.OpenDeviceSettingsCommandProperty,
                new Binding("BindingContext.OpenDeviceSettingsCommand", source: NotificationsV));
            rootGrid.Children.Add(deviceSettings);

            var calendarContainer = new Grid
            {
                Margin = FindStaticResource<Thickness>("DisplayContentMargin"),
                AutomationId = "NotificationsCalendarContainer",
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) }
                }
            };
            Grid.SetRow(calendarContainer, 2);

            var calendarLink = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };
            Grid.SetColumnSpan(calendarLink, 2);
            var calendarTap = new TapGestureRecognizer();
            calendarTap.SetBinding(TapGestureRecognizer.CommandProperty, "NavigateToCalendarNotificationsCommand");
            calendarLink.GestureRecognizers.Add(calendarTap);

            var calendarTitle = new Label
            {
                Style = FindStaticResource<Style>("TitleStyle"),
                Text = Translate("SettingCalendarNotificationTitle")
            };
            Grid.SetRow(calendarTitle, 0);
            Grid.SetColumn(calendarTitle, 0);
            Grid.SetColumnSpan(calendarTitle, 2);
            calendarLink.Children.Add(calendarTitle);

            var calendarDescription = new Label
            {
                Style = FindStaticResource<Style>("SubtitleStyle"),
                Text = Translate("SettingCalendarNotificationDescription"),
                VerticalOptions = LayoutOptions.Start
            };
            Grid.SetRow(calendarDescription, 1);
            Grid.SetColumn(calendarDescription, 0);
            calendarLink.Children.Add(calendarDescription);

            var calendarArrow = new TintImage
            {
                Aspect = Aspect.AspectFit,
                HeightRequest = 28,
                HorizontalOptions = LayoutOptions.End,
                Source = (ImageSource)(string)((IMarkupExtension)new ImageExtension { Text = "Arrow_Right", Source = ImageType.Svg }).ProvideValue(null)
            };
            Grid.SetRow(calendarArrow, 1);
            Grid.SetColumn(calendarArrow, 1);
            calendarArrow.SetAppThemeColor(TintImage.TintColorProperty, Color.FromHex("#4A5568"), Color.FromHex("#E2E8F0"));
            calendarArrow.VerticalOptions = LayoutOptions.Start;
            calendarArrow.WidthRequest = 30;
            calendarLink.Children.Add(calendarArrow);

            calendarContainer.Children.Add(calendarLink);
            rootGrid.Children.Add(calendarContainer);

            NotificationsNoPremiumGrid = new FlexLayout
            {
                StyleId = "NotificationsNoPremiumGrid",
                Margin = FindStaticResource<Thickness>("DisplayContentMargin"),
                Direction = FlexDirection.Column
            };
            Grid.SetRow(NotificationsNoPremiumGrid, 3);
            NotificationsNoPremiumGrid.SetBinding(BindableLayout.ItemsSourceProperty, "NotificationTopicsNonPremium");
            BindableLayout.SetItemTemplate(NotificationsNoPremiumGrid, new DataTemplate(LoadNonPremiumTopicTemplate));
            rootGrid.Children.Add(NotificationsNoPremiumGrid);

            var topSeparator = new ContentView
            {
                ControlTemplate = FindStaticResource<ControlTemplate>("NavigationBarSeparatorControlTemplate")
            };
            Grid.SetRow(topSeparator, 4);
            rootGrid.Children.Add(topSeparator);

            var topicsContainer = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };
            Grid.SetRow(topicsContainer, 5);

            var topicsGrid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };

            NotificationsGrid = new FlexLayout
            {
                StyleId = "NotificationsGrid",
                Margin = FindStaticResource<Thickness>("DisplayContentMargin"),
                Direction = FlexDirection.Column
            };
            Grid.SetRow(NotificationsGrid, 0);
            NotificationsGrid.SetBinding(BindableLayout.ItemsSourceProperty, "NotificationTopics");
            BindableLayout.SetItemTemplate(NotificationsGrid, new DataTemplate(LoadTopicTemplate));
            topicsGrid.Children.Add(NotificationsGrid);

            var bottomSeparator = new ContentView
            {
                Margin = new Thickness(0, 0, 0, 20),
                ControlTemplate = FindStaticResource<ControlTemplate>("NavigationBarSeparatorControlTemplate")
            };
            Grid.SetRow(bottomSeparator, 1);
            topicsGrid.Children.Add(bottomSeparator);

            var suggestionGrid = new Grid
            {
                Margin = FindStaticResource<Thickness>("DisplayContentMargin")
            };
            Grid.SetRow(suggestionGrid, 2);
            Grid.SetColumn(suggestionGrid, 0);

            var suggestionStack = new StackLayout();

            var suggestionText = new FormattedString();
            suggestionText.Spans.Add(new Span
            {
                Style = FindStaticResource<Style>("DefaultCallToActionLabelStyle"),
                Text = AppResources.Notifications_Category_Missing
            });
            suggestionText.Spans.Add(new Span
            {
                FontAttributes = FontAttributes.Bold,
                Style = FindStaticResource<Style>("DefaultCallToActionLabelStyle"),
                Text = AppResources.Notifications_LetUsKnow
            });
            var suggestionLabel = new Label
            {
                Margin = new Thickness(0, 0, 0, 10),
                HorizontalTextAlignment = TextAlignment.Start,
                FormattedText = suggestionText
            };
            suggestionStack.Children.Add(suggestionLabel);

            var suggestionButton = new Button
            {
                Margin = new Thickness(0, 0, 0, 20),
                Style = FindStaticResource<Style>("HighlightedButtonStyle"),
                Text = AppResources.Notifications_Send_Suggestion
            };
            suggestionButton.SetBinding(Button.CommandProperty, "SendSuggestionsCommand");
            suggestionStack.Children.Add(suggestionButton);

            suggestionGrid.Children.Add(suggestionStack);
            topicsGrid.Children.Add(suggestionGrid);
            topicsContainer.Children.Add(topicsGrid);

            var premiumOverlay = new Grid { Margin = new Thickness(0) };
            Grid.SetRow(premiumOverlay, 0);
            premiumOverlay.SetAppThemeColor(VisualElement.BackgroundColorProperty, Color.FromHex("#AAFFFFFF"), Color.FromHex("#AA1A202C"));
            premiumOverlay.SetBinding(
                VisualElement.IsVisibleProperty,
                new Binding("Account.IsPremium", converter: FindStaticResource<IValueConverter>("InvertedBoolConverter")) { FallbackValue = true });

            var premiumFrame = new Frame
            {
                Margin = new Thickness(20, 50, 20, 0),
                VerticalOptions = LayoutOptions.Start
            };
            premiumFrame.SetAppThemeColor(VisualElement.BackgroundColorProperty, Color.FromHex("#FFFFFF"), Color.FromHex("#4A5568"));

            var premiumStack = new StackLayout();

            var crownIcon = new Controls.Icon();
            crownIcon.SetBinding(
                Controls.Icon.ResourceIdProperty,
                new Binding(
                    ".",
                    converter: FindStaticResource<IValueConverter>("IconToSvg"),
                    converterParameter: "DravaLix.Mobile.MVVM.Resources.Images.Icons.{0}",
                    source: ImageResources.PremiumCrownGhostWhite));
            crownIcon.SetBinding(Controls.Icon.ColorProperty, new Binding(".", source: "#A0AEC0"));
            var crownFrame = new Frame
            {
                Style = FindStaticResource<Style>("CircularImageInFrame"),
                Content = crownIcon
            };
            premiumStack.Children.Add(crownFrame);

            var premiumTitle = new Label
            {
                FontSize = 19,
                HorizontalTextAlignment = TextAlignment.Center,
                Style = FindStaticResource<Style>("DefaultTitleLabelStyle"),
                Text = AppResources.GetPremiumService
            };
            premiumTitle.SetAppThemeColor(Label.TextColorProperty, Color.FromHex("#1A202C"), Color.FromHex("#FFFFFF"));
            premiumStack.Children.Add(premiumTitle);

            var premiumDescription = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label)),
                HorizontalOptions = LayoutOptions.Center,
                Style = FindStaticResource<Style>("SubtitleStyle"),
                Text = AppResources.GetPremiumServiceDescription
            };
            premiumDescription.SetAppThemeColor(Label.TextColorProperty, Color.FromHex("#718096"), Color.FromHex("#F3F3F8"));
            premiumDescription.VerticalOptions = LayoutOptions.Start;
            premiumStack.Children.Add(premiumDescription);

            var subscribeButton = new Button
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Style = FindStaticResource<Style>("HighlightedButtonStyle"),
                Text = AppResources.Premium_SubscribeNow,
                WidthRequest = 260
            };
            subscribeButton.SetBinding(Button.CommandProperty, "SubscribeCommand");
            premiumStack.Children.Add(subscribeButton);

            premiumFrame.Content = premiumStack;
            premiumOverlay.Children.Add(premiumFrame);
            topicsContainer.Children.Add(premiumOverlay);
            rootGrid.Children.Add(topicsContainer);

            scrollView.Content = rootGrid;
            Content = scrollView;
        }

        private T FindStaticResource<T>(string key)
        {
            // Page resources win over application resources; a missing Xamarin.Forms.Application.Current falls
            // through to the throw.
            if (Resources.TryGetValue(key, out var value) || Xamarin.Forms.Application.Current?.Resources?.TryGetValue(key, out value) == true)
            {
                // A key holding a value of another type makes this cast throw InvalidCastException
                // rather than return null.
                return (T)value;
            }

            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }

        private static string Translate(string key)
        {
            // The extension gets a null service provider, so it can only resolve from its Text
            // key.
            return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
        }

        private static BindingBase ThemeColor(BindableProperty property, Color light, Color dark)
        {
            // AppThemeBindingExtension asks the service provider for the target property, which
            // ThemeValueTarget supplies without a target object.
            IMarkupExtension<BindingBase> extension = new AppThemeBindingExtension { Light = light, Dark = dark };
            return extension.ProvideValue(new ThemeValueTarget(property));
        }

        private sealed class ThemeValueTarget : IServiceProvider, IProvideValueTarget
        {
            public ThemeValueTarget(BindableProperty property)
            {
                TargetProperty = property;
            }

            public object TargetObject => null;

            public object TargetProperty { get; }

            public object GetService(Type serviceType)
            {
                // Only IProvideValueTarget requests are answered; any other service type gets
                // null.
                return serviceType == typeof(IProvideValueTarget) ? this : null;
            }
        }
    

    private DataTemplate CreateNotificationTemplate()
    {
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
            toggle.SetBinding(Switch.IsToggledProperty, "IsSelected");
            toggle.SetBinding(Switch.ThumbColorProperty, new Binding(".", source: "#E4871B"));

            var toggledBehavior = new EventToCommandBehavior { EventName = "Toggled" };
            // NotificationsGrid is read when each item's content is created, not when the template
            // is defined.
            toggledBehavior.SetBinding(EventToCommandBehavior.CommandProperty,
                new Binding("BindingContext.NotificationsToggledCommand", source: NotificationsGrid));
            // The parameter is the item's own binding context, so the command receives the toggled
            // topic.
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

    private Style FindStyle(string key)
    {
        // A value that is not a Style gives null here, the same as a missing key.
        if (Resources != null && Resources.TryGetValue(key, out var value))
            return value as Style;

        var appResources = Xamarin.Forms.Application.Current?.Resources;
        if (appResources != null && appResources.TryGetValue(key, out value))
            return value as Style;

        return null;
    }
    }
}
