using System;
using DravaLix.Mobile.MVVM.Resources.Enums;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Controls;
using DravaLix.Mobile.MVVM.Views.Converters;
using DravaLix.Mobile.MVVM.Views.Converters.MultiBinding;
using DravaLix.Mobile.MVVM.Views.DataTemplates.Selectors;
using DravaLix.Mobile.MVVM.Views.MarkupExtensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ToolkitConverters = Xamarin.CommunityToolkit.Converters;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InsightsView : BaseContentPage
    {
        private FXCollectionView MessagingList;

        public InsightsView()
        {
            InitializeComponent();
        }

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
            mainGrid.SetBinding(Layout.PaddingProperty, new Binding("ContentPadding", source: this));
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
                Source = (ImageSource)((IMarkupExtension)new ImageExtension { Text = "Information", Source = ImageType.Svg }).ProvideValue(null)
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
    }
}
