#region Usings

using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.MVVM.Views.Base;
using Microsoft.Extensions.Logging;
using System;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Resources.Enums;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Views.Controls;
using DravaLix.Mobile.MVVM.Views.Converters;
using DravaLix.Mobile.MVVM.Views.Converters.MultiBinding;
using DravaLix.Mobile.MVVM.Views.DataTemplates.Selectors;
using DravaLix.Mobile.MVVM.Views.MarkupExtensions;
using Xamarin.Forms.Xaml;
using ToolkitConverters = Xamarin.CommunityToolkit.Converters;

#endregion


namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class InsightsView : BaseContentPage
    {
        #region IoC Services

        /// <summary>
        /// Parameterless constructor used when the page is created without injection, e.g. from
        /// XAML or Xamarin.Forms navigation; it resolves the logger itself and delegates.
        /// </summary>
        public InsightsView() : this(ServiceLocator.Resolve<ILogger<InsightsView>>())
        {

        }

        #endregion

        /// <summary>
        /// Defaults to 10 on every side when never set.
        /// </summary>
        public static readonly BindableProperty ContentPaddingProperty =
           BindableProperty.Create(nameof(ContentPadding), typeof(Thickness), typeof(InsightsView), new Thickness(10));

        public Thickness ContentPadding
        {
            get => (Thickness)GetValue(ContentPaddingProperty);
            set => SetValue(ContentPaddingProperty, value);
        }
        public InsightsView(ILogger<InsightsView> iLogger)
        {
            try
            {
                // A layout load failure is logged and swallowed, so the page still constructs but
                // may show no content.
                InitializeComponent();
        }
            catch (Exception ex)
        {
                iLogger.LogError(ex, "Could not initialize InsightsView");
            }
        }

        /// <summary>
        /// Page-level bindings of the item templates use the page itself as their source.
        /// </summary>
        private InsightsView Insights => this;

        private object LoadGroupHeaderTemplate() => new GroupHeaderTemplate(this).LoadDataTemplate();

        private object LoadEditorialContentTemplate()
        {
            var details = new Controls.MessagingEditorialItemControl();

            // The item's own BindingContext is the message, so the page command is reached
            // through Insights' BindingContext instead.
            details.SetBinding(Controls.MessagingEditorialItemControl.OpenDetailCommandProperty, new Binding("BindingContext.OpenMessageCommand", source: Insights));

            return details;
        }

        private object LoadEditorialContentRelatedPostTemplate()
        {
            var details = new Controls.MessagingEditorialRelatedPostItemControl();

            details.SetBinding(Controls.MessagingEditorialRelatedPostItemControl.OpenDetailCommandProperty, new Binding("BindingContext.OpenMessageCommand", source: Insights));
            details.SetBinding(Controls.MessagingEditorialRelatedPostItemControl.OpenRelatedContentCommandProperty, new Binding("BindingContext.OpenRelatedContentCommand", source: Insights));

            return details;
        }

        private object LoadEditorialContentRelatedCalendarEventTemplate()
        {
            var details = new Controls.MessagingEditorialRelatedCalendarEventItemControl();

            details.SetBinding(Controls.MessagingEditorialRelatedCalendarEventItemControl.OpenDetailCommandProperty, new Binding("BindingContext.OpenMessageCommand", source: Insights));
            details.SetBinding(Controls.MessagingEditorialRelatedCalendarEventItemControl.OpenRelatedContentCommandProperty, new Binding("BindingContext.OpenRelatedContentCommand", source: Insights));

            return details;
        }

        private object LoadTradeContentTemplate()
        {
            var messageItem = new Controls.MessagingTradeItemControl();

            // Each card's own BindingContext is its list item, so the command is bound through
            // Insights to reach the page's view model; a plain path would look for
            // OpenMessageCommand on the item.
            messageItem.SetBinding(
                Controls.MessagingTradeItemControl.TapCommandProperty,
                new Binding("BindingContext.OpenMessageCommand", source: Insights));

            return messageItem;
        }

        private object LoadUpdateTradeContentTemplate()
        {
            // Updated cards open messages with the same command as strategy cards; only the
            // control type differs.
            var messageItem = new Controls.MessagingUpdatedTradeItemControl();

            messageItem.SetBinding(
                Controls.MessagingUpdatedTradeItemControl.TapCommandProperty,
                new Binding("BindingContext.OpenMessageCommand", source: Insights));

            return messageItem;
        }

        private object LoadMessagingEditorialRelatedSignalTemplate()
        {
            var messageItem = new Controls.MessagingEditorialRelatedSignalItemControl();

            // All three commands share the Insights source, so they follow that element's
            // BindingContext and update if it is replaced.
            var openDetailBindingExpression = new Binding(
                "BindingContext.OpenMessageCommand",
                source: Insights);
            messageItem.SetBinding(
                Controls.MessagingEditorialRelatedSignalItemControl.OpenDetailCommandProperty,
                openDetailBindingExpression);

            var openRelatedContentBindingExpression = new Binding(
                "BindingContext.OpenRelatedContentCommand",
                source: Insights);
            messageItem.SetBinding(
                Controls.MessagingEditorialRelatedSignalItemControl.OpenRelatedContentCommandProperty,
                openRelatedContentBindingExpression);

            var openStrategyBindingExpression = new Binding(
                "BindingContext.OpenStrategyCommand",
                source: Insights);
            messageItem.SetBinding(
                Controls.MessagingEditorialRelatedSignalItemControl.OpenStrategyCommandProperty,
                openStrategyBindingExpression);

            return messageItem;
        }

        private FXCollectionView MessagingList;

        /// <summary>
        /// Builds the whole page in code; the list, its empty view and the premium overlay share
        /// one grid spanning both rows, so the overlay covers the list.
        /// </summary>
        private void InitializeComponent()
        {
            this.SetAppThemeColor(BackgroundColorProperty, Color.White, Color.FromHex("#1A202C"));
            SetValue(IsPremiumProperty, true);

            var invertedBoolConverter = new ToolkitConverters.InvertedBoolConverter();
            var multiBooleanConverter = new MultiBooleanConverter();

            var editorialContentTemplate = new DataTemplate(LoadEditorialContentTemplate);
            var editorialContentRelatedPostTemplate = new DataTemplate(LoadEditorialContentRelatedPostTemplate);
            var editorialContentRelatedCalendarEventTemplate = new DataTemplate(LoadEditorialContentRelatedCalendarEventTemplate);
            var messagingEditorialRelatedSignalTemplate = new DataTemplate(LoadMessagingEditorialRelatedSignalTemplate);
            var tradeContentTemplate = new DataTemplate(LoadTradeContentTemplate);
            var updateTradeContentTemplate = new DataTemplate(LoadUpdateTradeContentTemplate);

            Resources.Add("FilterIconConverter", new FilterIconConverter());
            Resources.Add("InvertedBoolConverter", invertedBoolConverter);
            Resources.Add("EditorialContentTemplate", editorialContentTemplate);
            Resources.Add("EditorialContentRelatedPostTemplate", editorialContentRelatedPostTemplate);
            Resources.Add("EditorialContentRelatedCalendarEventTemplate", editorialContentRelatedCalendarEventTemplate);
            Resources.Add("MessagingEditorialRelatedSignalTemplate", messagingEditorialRelatedSignalTemplate);
            Resources.Add("TradeContentTemplate", tradeContentTemplate);
            Resources.Add("UpdateTradeContentTemplate", updateTradeContentTemplate);

            var messagingDataTemplateSelector = new MessagingDataTemplateSelector
            {
                EditorialContentRelatedCalendarEventTemplate = editorialContentRelatedCalendarEventTemplate,
                EditorialContentRelatedPostTemplate = editorialContentRelatedPostTemplate,
                EditorialContentTemplate = editorialContentTemplate,
                EditorialRelatedSignalTemplate = messagingEditorialRelatedSignalTemplate,
                TradeContentTemplate = tradeContentTemplate,
                UpdatedTradeContentTemplate = updateTradeContentTemplate
            };
            Resources.Add("MessagingDataTemplateSelector", messagingDataTemplateSelector);
            Resources.Add("MultiBooleanConverter", multiBooleanConverter);
            Resources.Add("GroupHeaderVisibilityConverter", new MessageHeaderDateVisibilityConverter());
            Resources.Add("TodayConverter", new ToolkitConverters.MultiConverter
            {
                new MessageHeaderDateVisibilityConverter(),
                new ToolkitConverters.InvertedBoolConverter()
            });

            var filterItem = new ToolbarItem
            {
                Text = (string)((IMarkupExtension)new TranslateExtension { Text = "Filter" }).ProvideValue(null)
            };
            filterItem.SetBinding(MenuItem.CommandProperty, "OpenFiltersCommand");
            filterItem.SetBinding(MenuItem.IconImageSourceProperty,
                new Binding("HasFilter", converter: (IValueConverter)Resources["FilterIconConverter"]));
            filterItem.SetBinding(MenuItem.IsEnabledProperty,
                new Binding("Account.IsPremium", converter: (IValueConverter)FindResource("ToNotBoolConverter")) { FallbackValue = true });
            ToolbarItems.Add(filterItem);

            var mainGrid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star }
                },
                RowSpacing = 0
            };
            mainGrid.SetBinding(Xamarin.Forms.Layout.PaddingProperty, new Binding("ContentPadding", source: this));
            mainGrid.SetAppThemeColor(VisualElement.BackgroundColorProperty, Color.White, Color.FromHex("#1A202C"));

            var refreshView = new FXRefreshView();
            Grid.SetRow(refreshView, 0);
            Grid.SetRowSpan(refreshView, 2);
            refreshView.SetBinding(RefreshView.CommandProperty, "RefreshDataCommand");
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, "IsRefreshing");

            MessagingList = new FXCollectionView
            {
                AutomationId = "Message",
                BackgroundColor = Color.Transparent,
                IsGrouped = true,
                ItemTemplate = messagingDataTemplateSelector,
                RemainingItemsThreshold = 3,
                GroupHeaderTemplate = new DataTemplate(LoadGroupHeaderTemplate)
            };
            MessagingList.SetBinding(ItemsView.ItemsSourceProperty, "Messages");
            MessagingList.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, "LoadMoreCommand");
            MessagingList.SetBinding(FXCollectionView.ScrolledObjectProperty, "ScrolledObject");
            MessagingList.SetBinding(FXCollectionView.ScrolledPositionProperty, "ScrolledPosition");

            var emptyGrid = new Grid
            {
                BackgroundColor = Color.Transparent
            };

            var noResultsLabel = new Label
            {
                Margin = new Thickness(0, 12),
                FontSize = 13,
                HorizontalOptions = LayoutOptions.Center,
                Text = "No matching results for this filter!",
                VerticalOptions = LayoutOptions.Center
            };
            noResultsLabel.SetAppThemeColor(Label.TextColorProperty, Color.FromHex("#484A54"), Color.FromHex("#F3F3F8"));
            noResultsLabel.SetBinding(VisualElement.IsVisibleProperty, new MultiBinding
            {
                Converter = multiBooleanConverter,
                Bindings =
                {
                    new Binding("Account.IsPremium") { FallbackValue = false },
                    new Binding("IsRefreshing", converter: invertedBoolConverter),
                    new Binding("IsLoaded")
                }
            });
            emptyGrid.Children.Add(noResultsLabel);

            var errorFrame = new Frame
            {
                Margin = new Thickness(25),
                Padding = new Thickness(30, 40),
                BackgroundColor = Color.FromHex("#FEFFFF"),
                HasShadow = true,
                VerticalOptions = LayoutOptions.Center
            };
            errorFrame.SetBinding(VisualElement.IsVisibleProperty, new MultiBinding
            {
                Converter = multiBooleanConverter,
                Bindings =
                {
                    new Binding("NoMessages"),
                    new Binding("Account.IsPremium") { FallbackValue = false }
                }
            });

            var errorGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                },
                RowSpacing = 20
            };

            var informationImage = new TintImage
            {
                HeightRequest = 40,
                Source = (ImageSource)(string)((IMarkupExtension)new ImageExtension { Text = "Information", Source = ImageType.Svg }).ProvideValue(null)
            };
            informationImage.SetValue(TintImage.TintColorProperty, Color.FromHex("#A0AEC0"));
            errorGrid.Children.Add(informationImage);

            var errorLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                Text = AppResources.ErrorLoadingMessages,
                VerticalTextAlignment = TextAlignment.Center
            };
            Grid.SetRow(errorLabel, 1);
            errorGrid.Children.Add(errorLabel);

            var reloadButton = new Button
            {
                Style = (Style)FindResource("HighlightedButtonStyle"),
                Text = AppResources.Reload,
                VerticalOptions = LayoutOptions.Start
            };
            Grid.SetRow(reloadButton, 2);
            reloadButton.SetBinding(Button.CommandProperty, "RefreshDataCommand");
            errorGrid.Children.Add(reloadButton);

            errorFrame.Content = errorGrid;
            emptyGrid.Children.Add(errorFrame);

            MessagingList.EmptyView = emptyGrid;
            refreshView.Content = MessagingList;
            mainGrid.Children.Add(refreshView);

            var premiumOverlay = new Grid
            {
                Margin = new Thickness(0),
                BackgroundColor = Color.FromHex("#AAFFFFFF"),
                VerticalOptions = LayoutOptions.Fill
            };
            Grid.SetRow(premiumOverlay, 0);
            Grid.SetRowSpan(premiumOverlay, 2);
            premiumOverlay.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("Account.IsPremium", converter: (IValueConverter)FindResource("ToNotBoolConverter")) { FallbackValue = true });

            var premiumFrame = new Frame
            {
                Margin = new Thickness(33, 0),
                HeightRequest = 100,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.Center
            };
            premiumFrame.SetAppThemeColor(VisualElement.BackgroundColorProperty, Color.White, Color.FromHex("#4A5568"));

            var premiumLayout = new StackLayout
            {
                Margin = new Thickness(11, -11),
                VerticalOptions = LayoutOptions.Center
            };
            premiumLayout.SetAppThemeColor(VisualElement.BackgroundColorProperty, Color.White, Color.FromHex("#4A5568"));

            var noPremiumLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                FontFamily = (string)FindResource("BoldFont"),
                FontSize = 15,
                HeightRequest = 50,
                HorizontalTextAlignment = TextAlignment.Center,
                MaxLines = -1,
                Text = AppResources.NoPremium_Message,
                VerticalTextAlignment = TextAlignment.Center
            };
            noPremiumLabel.SetAppThemeColor(Label.TextColorProperty, Color.FromHex("#718096"), Color.White);
            premiumLayout.Children.Add(noPremiumLabel);

            var subscribeButton = new Button
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Style = (Style)FindResource("HighlightedButtonStyle"),
                Text = AppResources.Premium_Subscribe,
                VerticalOptions = LayoutOptions.Center
            };
            subscribeButton.SetBinding(Button.CommandProperty, "SubscribeCommand");
            premiumLayout.Children.Add(subscribeButton);

            premiumFrame.Content = premiumLayout;
            premiumOverlay.Children.Add(premiumFrame);
            mainGrid.Children.Add(premiumOverlay);

            Content = mainGrid;
        }

        /// <summary>
        /// Looks in the page's own resources first, then the application's; the application lookup
        /// uses the indexer, so a key missing from both throws rather than returning null.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            return Xamarin.Forms.Application.Current.Resources[key];
        }
    

        /// <summary>
        /// Builds the date group header shown above each group of insights.
        /// </summary>
        private sealed class GroupHeaderTemplate
        {
            private readonly InsightsView page;

            internal GroupHeaderTemplate(InsightsView page)
            {
                this.page = page;
            }

            internal object LoadDataTemplate()
            {
                // The two star columns share the remaining width equally, so the auto-sized label
                // stays centred between the divider lines.
                var grid = new Grid
                {
                    ColumnDefinitions = new ColumnDefinitionCollection
                    {
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = GridLength.Star }
                    },
                    RowDefinitions = new RowDefinitionCollection
                    {
                        new RowDefinition { Height = GridLength.Auto }
                    }
                };

                // When the header is hidden, its height request is forced to 0 so the collapsed
                // header takes no vertical space in the list.
                var hiddenTrigger = new Trigger(typeof(Grid))
                {
                    Property = VisualElement.IsVisibleProperty,
                    Value = false
                };
                hiddenTrigger.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 0d });
                grid.Triggers.Add(hiddenTrigger);

                // A 1-unit-high view centred vertically acts as the thin divider line beside the
                // label.
                var leftLine = new ContentView
                {
                    HeightRequest = 1d,
                    VerticalOptions = LayoutOptions.Center
                };
                Grid.SetColumn(leftLine, 0);
                // The first colour applies in the light theme and the second in the dark theme.
                leftLine.SetAppThemeColor(VisualElement.BackgroundColorProperty, Color.FromHex("#CBD5E0"), Color.FromHex("#718096"));
                grid.Children.Add(leftLine);

                var dateLabel = new Label
                {
                    Margin = new Thickness(0d, 12d),
                    FontSize = 13d
                };
                Grid.SetColumn(dateLabel, 1);
                // The date label and the today label share column 1, so the two visibility
                // converters are expected to show only one of them for a given date; otherwise the
                // texts overlap.
                dateLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Date", converter: FindResource("GroupHeaderVisibilityConverter") as IValueConverter));
                // The format produces a header like "March 5, 2024", using the current culture's
                // month name.
                dateLabel.SetBinding(Label.TextProperty, new Binding("Date", stringFormat: "{0:MMMM d, yyyy}"));
                dateLabel.SetAppThemeColor(Label.TextColorProperty, Color.FromHex("#484A54"), Color.FromHex("#F3F3F8"));
                grid.Children.Add(dateLabel);

                var todayLabel = new Label
                {
                    Margin = new Thickness(0d, 12d),
                    FontSize = 13d
                };
                Grid.SetColumn(todayLabel, 1);
                todayLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Date", converter: FindResource("TodayConverter") as IValueConverter));
                // Only the year comes from the bound date; the word "Today" is fixed text.
                todayLabel.SetBinding(Label.TextProperty, new Binding("Date", stringFormat: "Today, {0:yyyy}"));
                todayLabel.SetAppThemeColor(Label.TextColorProperty, Color.FromHex("#484A54"), Color.FromHex("#F3F3F8"));
                grid.Children.Add(todayLabel);

                var rightLine = new ContentView
                {
                    HeightRequest = 1d,
                    VerticalOptions = LayoutOptions.Center
                };
                Grid.SetColumn(rightLine, 2);
                rightLine.SetAppThemeColor(VisualElement.BackgroundColorProperty, Color.FromHex("#CBD5E0"), Color.FromHex("#718096"));
                grid.Children.Add(rightLine);

                return grid;
            }

            /// <summary>
            /// Looks in the page's own resources first and then in the application resources, so a
            /// page-level entry overrides an application one with the same key. Returns null when
            /// neither dictionary has the key.
            /// </summary>
            private object FindResource(string key)
            {
                if (page?.Resources != null && page.Resources.TryGetValue(key, out var value))
                {
                    return value;
                }

                if (Xamarin.Forms.Application.Current?.Resources != null && Xamarin.Forms.Application.Current.Resources.TryGetValue(key, out value))
                {
                    return value;
                }

                return null;
            }
        }
    
    }
}
