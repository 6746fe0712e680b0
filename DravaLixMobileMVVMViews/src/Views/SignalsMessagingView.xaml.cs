/*
 * Builds a messaging page whose whole visual tree is assembled in code. The tree is a padded grid
 * holding a pull-to-refresh grouped message list, an indicator for loading older messages, a
 * floating scroll-down button with a count badge, and an overlay shown for non-premium accounts.
 * Item templates are registered as page resources and given to a template selector, and their
 * command bindings point at the page's BindingContext through the page itself. On iOS each size
 * allocation recomputes ContentPadding from the safe-area inset, and the root grid's Padding is
 * bound to it.
 */
using System;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Views.Base;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Collections.Generic;
using System.Reflection;
using DravaLix.Mobile.MVVM.Resources.Enums;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Views.Controls;
using DravaLix.Mobile.MVVM.Views.DataTemplates.Selectors;
using DravaLix.Mobile.MVVM.Views.MarkupExtensions;
using System.Linq;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml.Internals;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignalsMessagingView : BaseContentPage
    {
        /// <summary>
        /// Fixed gap added on iOS on top of the safe-area bottom inset; an inset of 34 gives a
        /// bottom padding of 82.
        /// </summary>
        private const double ContentBottomPadding = 48;

        private readonly ISafeAreaService iSafeAreaService;

        /// <summary>
        /// Bindable so that the root grid's Padding binding, whose source is MessagingV, picks up
        /// each value set in OnSizeAllocated.
        /// </summary>
        public static readonly BindableProperty ContentPaddingProperty = BindableProperty.Create(
            nameof(ContentPadding),
            typeof(Thickness),
            typeof(SignalsMessagingView)
        );
        public Thickness ContentPadding
        {
            get => (Thickness)GetValue(ContentPaddingProperty);
            set => SetValue(ContentPaddingProperty, value);
        }

        /// <summary>
        /// Resolves both dependencies from the service locator for callers that create the page
        /// without injection.
        /// </summary>
        public SignalsMessagingView() : this(
            ServiceLocator.Resolve<ILogger<SignalsMessagingView>>(),
            ServiceLocator.Resolve<ISafeAreaService>()
        )
        { }
        /// <summary>
        /// A null safe-area service throws before any UI is built; the logger is not checked, and
        /// it is used only when initialization fails.
        /// </summary>
        public SignalsMessagingView(ILogger<SignalsMessagingView> iLogger, ISafeAreaService iSafeAreaService)
        {
            this.iSafeAreaService = iSafeAreaService ?? throw new ArgumentNullException(nameof(iSafeAreaService));

            // Failures while building the tree are logged instead of rethrown, so the page still
            // gets constructed; if InitializeComponent throws, TabReselectedCommand is not
            // assigned.
            try
            {
                InitializeComponent();

                // Created after InitializeComponent because OnTabReselected uses MessagingList,
                // which is assigned there.
                TabReselectedCommand = new DelegateCommand(OnTabReselected);
            }
            catch (Exception exception)
            {
                iLogger.LogError(exception, "Could not initialize MessagingView");
            }
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Only iOS adjusts the padding; on other platforms ContentPadding keeps whatever value
            // it already has.
            if (Device.RuntimePlatform == Device.iOS)
            {
                DisplayInsets displayInsets = iSafeAreaService.SafeInsets;
                ContentPadding = new Thickness(0, 0, 0, ContentBottomPadding + displayInsets.Bottom);
            }
        }

        private void OnTabReselected()
        {
            // Jumps to item index 0 with group index -1 and no animation.
            MessagingList.ScrollTo(0, -1, ScrollToPosition.MakeVisible, animate: false);
        }

        /// <summary>
        /// Assigned in InitializeComponent; MessagingV is the page itself and is the binding source
        /// that the item templates use to reach the page's BindingContext.
        /// </summary>
        private SignalsMessagingView MessagingV;
        private FXCollectionView MessagingList;

        /// <summary>
        /// Holds the page so that the editorial resource template can defer building its content to
        /// CreateEditorialItemTemplate until an item is realized.
        /// </summary>
        private sealed class EditorialContentTemplateLoader
        {
            internal object[] parentValues;
            internal SignalsMessagingView root;

            internal object LoadDataTemplate() => root.CreateEditorialItemTemplate().CreateContent();
        }

        private sealed class EditorialExpanderContentTemplateLoader
        {
            internal object[] parentValues;
            internal SignalsMessagingView root;

            internal object LoadDataTemplate() => root.CreateExpanderItemTemplate().CreateContent();
        }

        /// <summary>
        /// Order matters here. The name scope is registered first, and the four item templates are
        /// added to Resources before the selector reads them back through FindStaticResource. Keys
        /// such as HighlightedButtonStyle, NotNullConverter, ToNotBoolConverter and BoldFont are
        /// not added here, so they must come from application resources. A missing key throws
        /// KeyNotFoundException, which the constructor catches and logs. The premium overlay's
        /// fallback of true keeps it visible while Account.IsPremium cannot be resolved.
        /// </summary>
        private void InitializeComponent() {
            var collectionView = new FXCollectionView();

            global::Xamarin.Forms.Internals.INameScope nameScope = global::Xamarin.Forms.Internals.NameScope.GetNameScope(this);
            if (nameScope == null) {
                nameScope = new global::Xamarin.Forms.Internals.NameScope();
            }
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("MessagingV", this);
            if (StyleId == null) {
                StyleId = "MessagingV";
            }
            nameScope.RegisterName("MessagingList", collectionView);
            if (collectionView.StyleId == null) {
                collectionView.StyleId = "MessagingList";
            }
            MessagingV = this;
            MessagingList = collectionView;

            SetBinding(BackgroundColorProperty, new Binding(".", source: "#376996"));

            var editorialContentLoader = new EditorialContentTemplateLoader { root = this };
            var editorialContentTemplate = new DataTemplate(editorialContentLoader.LoadDataTemplate);
            editorialContentLoader.parentValues = new object[] { editorialContentTemplate, this };
            Resources.Add("EditorialContentTemplate", editorialContentTemplate);

            var editorialExpanderContentLoader = new EditorialExpanderContentTemplateLoader { root = this };
            var editorialExpanderContentTemplate = new DataTemplate(editorialExpanderContentLoader.LoadDataTemplate);
            editorialExpanderContentLoader.parentValues = new object[] { editorialExpanderContentTemplate, this };
            Resources.Add("EditorialExpanderContentTemplate", editorialExpanderContentTemplate);

            var tradeContentLoader = new TradeContentTemplateLoader { root = this };
            var tradeContentTemplate = new DataTemplate(tradeContentLoader.LoadDataTemplate);
            tradeContentLoader.parentValues = new object[] { tradeContentTemplate, this };
            Resources.Add("TradeContentTemplate", tradeContentTemplate);

            var updateTradeContentLoader = new UpdateTradeContentTemplateLoader { root = this };
            var updateTradeContentTemplate = new DataTemplate(updateTradeContentLoader.LoadDataTemplate);
            updateTradeContentLoader.parentValues = new object[] { updateTradeContentTemplate, this };
            Resources.Add("UpdateTradeContentTemplate", updateTradeContentTemplate);

            var messagingDataTemplateSelector = new MessagingDataTemplateSelector {
                EditorialContentTemplate = (DataTemplate)FindStaticResource("EditorialContentTemplate"),
                EditorialExpanderContentTemplate = (DataTemplate)FindStaticResource("EditorialExpanderContentTemplate"),
                TradeContentTemplate = (DataTemplate)FindStaticResource("TradeContentTemplate"),
                UpdatedTradeContentTemplate = (DataTemplate)FindStaticResource("UpdateTradeContentTemplate")
            };
            Resources.Add("MessagingDataTemplateSelector", messagingDataTemplateSelector);
            Resources.Add("MultiBooleanConverter", new global::DravaLix.Mobile.MVVM.Views.Converters.MultiBinding.MultiBooleanConverter());
            Resources.Add("GroupHeaderVisibilityConverter", new global::DravaLix.Mobile.MVVM.Views.Converters.MessageHeaderDateVisibilityConverter());

            var contentViewContent = new Grid { RowSpacing = 0.0 };
            contentViewContent.SetBinding(Xamarin.Forms.Layout.PaddingProperty, new Binding("ContentPadding", source: MessagingV));
            contentViewContent.SetBinding(BackgroundColorProperty, new Binding(".", source: "#F5F5F9"));
            contentViewContent.SetValue(Grid.RowDefinitionsProperty, new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString("Auto,*"));

            var refreshView = new FXRefreshView();
            Grid.SetRow(refreshView, 0);
            Grid.SetRowSpan(refreshView, 2);
            refreshView.SetBinding(RefreshView.CommandProperty, new Binding("RefreshDataCommand"));
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, new Binding("IsRefreshing"));

            collectionView.SetValue(AutomationIdProperty, "Message");
            collectionView.BackgroundColor = Color.Transparent;
            collectionView.SetBinding(FXCollectionView.CanScrollDownProperty, new Binding("CanScrollDown"));
            collectionView.IsGrouped = true;
            collectionView.ItemSizingStrategy = ItemSizingStrategy.MeasureAllItems;
            collectionView.ItemTemplate = (DataTemplate)FindStaticResource("MessagingDataTemplateSelector");
            collectionView.SetBinding(ItemsView.ItemsSourceProperty, new Binding("Messages"));
            collectionView.RemainingItemsThreshold = 0;
            collectionView.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, new Binding("LoadMoreCommand"));
            collectionView.SetBinding(FXCollectionView.ScrolledObjectProperty, new Binding("ScrolledObject"));
            collectionView.SetBinding(FXCollectionView.ScrolledPositionProperty, new Binding("ScrolledPosition"));

            var groupHeaderLoader = new GroupHeaderTemplateLoader { root = this };
            var groupHeaderTemplate = new DataTemplate(groupHeaderLoader.LoadDataTemplate);
            groupHeaderLoader.parentValues = new object[] { groupHeaderTemplate, collectionView, refreshView, contentViewContent, this };
            collectionView.GroupHeaderTemplate = groupHeaderTemplate;

            var containerNoMessages = new Grid { BackgroundColor = Color.Transparent };
            var multiBooleanBinding = new global::Xamarin.Forms.MultiBinding {
                Converter = (IMultiValueConverter)FindStaticResource("MultiBooleanConverter")
            };
            multiBooleanBinding.Bindings.Add(new Binding("NoMessages"));
            multiBooleanBinding.Bindings.Add(new Binding("Account.IsPremium") { FallbackValue = "False" });
            containerNoMessages.SetBinding(IsVisibleProperty, multiBooleanBinding);

            var frame = new Frame {
                Margin = new Thickness(25),
                Padding = new Thickness(30, 40),
                HasShadow = true,
                VerticalOptions = LayoutOptions.Center
            };
            frame.SetBinding(BackgroundColorProperty, new Binding(".", source: "#FEFFFF"));

            var grid = new Grid { RowSpacing = 20.0 };
            grid.SetValue(Grid.ColumnDefinitionsProperty, new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString("*"));
            grid.SetValue(Grid.RowDefinitionsProperty, new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString("Auto,Auto,Auto"));

            var image = new TintImage { HeightRequest = 40.0 };
            var informationImage = new ImageExtension { Text = "Information", Source = ImageType.Information };
            image.Source = (ImageSource)(string)((global::Xamarin.Forms.Xaml.IMarkupExtension)informationImage).ProvideValue(null);
            image.SetBinding(TintImage.TintColorProperty, new Binding(".", source: "#A0AEC0"));
            grid.Children.Add(image);

            var label = new Label {
                HorizontalTextAlignment = TextAlignment.Center,
                Text = AppResources.ErrorLoadingMessages,
                VerticalTextAlignment = TextAlignment.Center
            };
            Grid.SetRow(label, 1);
            grid.Children.Add(label);

            var button = new Button {
                Style = (Style)FindStaticResource("HighlightedButtonStyle"),
                Text = AppResources.Reload,
                VerticalOptions = LayoutOptions.Start
            };
            Grid.SetRow(button, 2);
            button.SetBinding(Button.CommandProperty, new Binding("RefreshDataCommand"));
            grid.Children.Add(button);

            frame.Content = grid;
            containerNoMessages.Children.Add(frame);
            collectionView.EmptyView = containerNoMessages;
            refreshView.Content = collectionView;
            contentViewContent.Children.Add(refreshView);

            var indicatorLoadOlder = new ActivityIndicator {
                Margin = new Thickness(10),
                BackgroundColor = Color.Transparent,
                HeightRequest = 30.0
            };
            Grid.SetRow(indicatorLoadOlder, 0);
            indicatorLoadOlder.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsRefreshingOlderMessages"));
            indicatorLoadOlder.SetBinding(IsVisibleProperty, new Binding("IsRefreshingOlderMessages"));
            contentViewContent.Children.Add(indicatorLoadOlder);

            var containerScrollDown = new Grid {
                Margin = new Thickness(25, 35),
                Padding = new Thickness(5),
                HeightRequest = 45.0,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.End,
                WidthRequest = 45.0
            };
            Grid.SetRow(containerScrollDown, 0);
            Grid.SetRowSpan(containerScrollDown, 2);
            containerScrollDown.SetBinding(IsVisibleProperty, new Binding("CanScrollDown", source: MessagingList));
            var scrollToBottomGesture = new TapGestureRecognizer();
            scrollToBottomGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ScrollToBottomCommand"));
            containerScrollDown.GestureRecognizers.Add(scrollToBottomGesture);

            var ellipse = new global::Xamarin.Forms.Shapes.Ellipse {
                HeightRequest = 40.0,
                StrokeThickness = 0.0,
                WidthRequest = 40.0
            };
            ellipse.SetBinding(global::Xamarin.Forms.Shapes.Shape.FillProperty, new Binding(".", source: "#2A3646"));
            ellipse.SetBinding(global::Xamarin.Forms.Shapes.Shape.StrokeProperty, new Binding(".", source: "#DDDEDF"));
            containerScrollDown.Children.Add(ellipse);

            var scrollDownIcon = new TintImage {
                Margin = new Thickness(15),
                Rotation = 180.0
            };
            var scrollDownImage = new ImageExtension { Text = "ScrollDown", Source = ImageType.Information };
            scrollDownIcon.Source = (ImageSource)(string)((global::Xamarin.Forms.Xaml.IMarkupExtension)scrollDownImage).ProvideValue(null);
            scrollDownIcon.SetValue(TintImage.TintColorProperty, Color.White);
            containerScrollDown.Children.Add(scrollDownIcon);

            var containerMessageCount = new Grid {
                Margin = new Thickness(-5, -5, 0, 0),
                Padding = new Thickness(0),
                HeightRequest = 20.0,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,
                WidthRequest = 20.0
            };
            containerMessageCount.SetBinding(IsVisibleProperty, new Binding("Count", converter: (IValueConverter)FindStaticResource("NotNullConverter")));

            var ellipseMessageCount = new global::Xamarin.Forms.Shapes.Ellipse();
            ellipseMessageCount.SetBinding(global::Xamarin.Forms.Shapes.Shape.FillProperty, new Binding(".", source: "#E4871B"));
            ellipseMessageCount.SetValue(global::Xamarin.Forms.Shapes.Shape.StrokeProperty, new BrushTypeConverter().ConvertFromInvariantString("Transparent"));
            containerMessageCount.Children.Add(ellipseMessageCount);

            var labelMessageCount = new Label {
                FontSize = 12.0,
                HorizontalOptions = LayoutOptions.Center,
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.Center
            };
            labelMessageCount.SetBinding(Label.TextProperty, new Binding("Count"));
            containerMessageCount.Children.Add(labelMessageCount);

            containerScrollDown.Children.Add(containerMessageCount);
            contentViewContent.Children.Add(containerScrollDown);

            var containerPremium = new Grid {
                Margin = new Thickness(0),
                VerticalOptions = LayoutOptions.Fill
            };
            Grid.SetRow(containerPremium, 0);
            Grid.SetRowSpan(containerPremium, 2);
            containerPremium.SetBinding(BackgroundColorProperty, new Binding(".", source: "#AAFFFFFF"));
            containerPremium.SetBinding(IsVisibleProperty, new Binding("Account.IsPremium", converter: (IValueConverter)FindStaticResource("ToNotBoolConverter")) { FallbackValue = "true" });

            var framePremium = new Frame {
                Margin = new Thickness(33, 0),
                HeightRequest = 100.0,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.Center
            };

            var stackLayoutPremium = new StackLayout {
                Margin = new Thickness(11, -11),
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.Center
            };

            var labelPremium = new Label {
                FontAttributes = FontAttributes.Bold,
                FontFamily = (string)FindStaticResource("BoldFont"),
                FontSize = 15.0,
                HeightRequest = 50.0,
                HorizontalTextAlignment = TextAlignment.Center,
                MaxLines = -1,
                Text = AppResources.YouNeedToBePremium,
                VerticalTextAlignment = TextAlignment.Center
            };
            labelPremium.SetBinding(Label.TextColorProperty, new Binding(".", source: "#7E808B"));
            stackLayoutPremium.Children.Add(labelPremium);

            var buttonPremium = new Button {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Style = (Style)FindStaticResource("HighlightedButtonStyle"),
                Text = AppResources.MakeMePremium,
                VerticalOptions = LayoutOptions.Center
            };
            buttonPremium.SetBinding(Button.CommandProperty, new Binding("OnBoardingCommand"));
            stackLayoutPremium.Children.Add(buttonPremium);

            framePremium.Content = stackLayoutPremium;
            containerPremium.Children.Add(framePremium);
            contentViewContent.Children.Add(containerPremium);

            Content = contentViewContent;
        }

        /// <summary>
        /// Searches the page's resources first and then the current application's resources. It
        /// throws KeyNotFoundException when neither has the key or when there is no current
        /// Application.
        /// </summary>
        private object FindStaticResource(string key) {
            if (Resources.TryGetValue(key, out var value)) {
                return value;
            }
            if (Xamarin.Forms.Application.Current != null && Xamarin.Forms.Application.Current.Resources.TryGetValue(key, out value)) {
                return value;
            }
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }
    

        /// <summary>
        /// Each item realized through the loader creates a new template and its content. The
        /// commands bind to the page's BindingContext rather than the item's data, so image, link
        /// and tap actions reach the page's view model.
        /// </summary>
        private DataTemplate CreateEditorialItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var item = new MessagingEditorialItemControl();
                item.SetBinding(MessagingEditorialItemControl.ImageTapCommandProperty,
                    new Binding("BindingContext.OpenImageCommand", source: MessagingV));
                item.SetBinding(MessagingEditorialItemControl.OpenLinkCommandProperty,
                    new Binding("BindingContext.OpenLinkCommand", source: MessagingV));
                item.SetBinding(MessagingEditorialItemControl.TapCommandProperty,
                    new Binding("BindingContext.OpenSignalCommand", source: MessagingV));
                return item;
            });
        }

        /// <summary>
        /// Same as the editorial template but without a tap command binding.
        /// </summary>
        private DataTemplate CreateExpanderItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var item = new MessagingExpanderItemControl();
                item.SetBinding(MessagingExpanderItemControl.ImageTapCommandProperty,
                    new Binding("BindingContext.OpenImageCommand", source: MessagingV));
                item.SetBinding(MessagingExpanderItemControl.OpenLinkCommandProperty,
                    new Binding("BindingContext.OpenLinkCommand", source: MessagingV));
                return item;
            });
        }
    

        /// <summary>
        /// Puts the target first, followed by parentValues, into a value-target provider. Reference
        /// and static resource extensions search that chain in order for a named element or
        /// resource, and the chain here ends with the page.
        /// </summary>
        private static object ProvideMarkupValue(IMarkupExtension extension, object target, object[] parentValues, object targetProperty, INameScope scope)
        {
            var serviceProvider = new XamlServiceProvider();
            var valueTarget = new SimpleValueTargetProvider(new object[] { target }.Concat(parentValues).ToArray(), targetProperty, scope);
            serviceProvider.Add(typeof(IProvideValueTarget), valueTarget);
            serviceProvider.Add(typeof(IReferenceProvider), valueTarget);
            return extension.ProvideValue(serviceProvider);
        }

        private sealed class TradeContentTemplateLoader
        {
            internal object[] parentValues;
            internal SignalsMessagingView root;

            internal object LoadDataTemplate()
            {
                var control = new MessagingTradeItemControl();
                var scope = new NameScope();
                NameScope.SetNameScope(control, scope);

                // Resolves the name MessagingV along the chain. The page registered that name in
                // its scope, so the result is the page, which becomes the binding source for the
                // tap command.
                var source = ProvideMarkupValue(new ReferenceExtension { Name = "MessagingV" }, control, parentValues, typeof(Binding).GetRuntimeProperty("Source"), scope);
                control.SetBinding(MessagingTradeItemControl.TapCommandProperty, new Binding("BindingContext.OpenSignalCommand", source: source));
                return control;
            }
        }

        private sealed class UpdateTradeContentTemplateLoader
        {
            internal object[] parentValues;
            internal SignalsMessagingView root;
            public UpdateTradeContentTemplateLoader()
            {
            }

            internal object LoadDataTemplate()
            {
                var control = new MessagingUpdatedTradeItemControl();
                var scope = new NameScope();
                NameScope.SetNameScope(control, scope);

                // Same lookup as the trade template, so the updated-trade tap also runs the page
                // view model's OpenSignalCommand.
                var source = ProvideMarkupValue(new ReferenceExtension { Name = "MessagingV" }, control, parentValues, typeof(Binding).GetRuntimeProperty("Source"), scope);
                control.SetBinding(MessagingUpdatedTradeItemControl.TapCommandProperty, new Binding("BindingContext.OpenSignalCommand", source: source));
                return control;
            }
        }

        /// <summary>
        /// Builds each group header as a date centred between two one-unit-high lines in star-width
        /// columns.
        /// </summary>
        private sealed class GroupHeaderTemplateLoader
        {
            internal object[] parentValues;
            internal SignalsMessagingView root;
            public GroupHeaderTemplateLoader()
            {
            }

            internal object LoadDataTemplate()
            {
                var grid = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = GridLength.Star }
                    }
                };
                var scope = new NameScope();
                NameScope.SetNameScope(grid, scope);

                // Finds GroupHeaderVisibilityConverter through parentValues, which include the
                // page that added this converter in InitializeComponent.
                var visibilityConverter = (IValueConverter)ProvideMarkupValue(new StaticResourceExtension { Key = "GroupHeaderVisibilityConverter" }, grid, parentValues, typeof(Binding).GetRuntimeProperty("Converter"), scope);
                grid.SetBinding(VisualElement.IsVisibleProperty, new Binding("Date", converter: visibilityConverter));
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                // When the converter hides the header, its height request drops to 0 so the hidden
                // header takes no vertical space.
                var collapseTrigger = new Trigger(typeof(Grid))
                {
                    Property = VisualElement.IsVisibleProperty,
                    Value = false
                };
                collapseTrigger.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 0d });
                grid.Triggers.Add(collapseTrigger);

                var leftLine = new ContentView
                {
                    HeightRequest = 1,
                    VerticalOptions = LayoutOptions.Center
                };
                Grid.SetColumn(leftLine, 0);
                leftLine.SetBinding(VisualElement.BackgroundColorProperty, new Binding(".", source: "#CBD5E0"));
                grid.Children.Add(leftLine);

                var dateLabel = new Label
                {
                    Margin = new Thickness(0, 12),
                    FontSize = 13
                };
                Grid.SetColumn(dateLabel, 1);
                // Formats the group date as a two-digit day, the full month name and a four-digit
                // year.
                dateLabel.SetBinding(Label.TextProperty, new Binding("Date", stringFormat: "{0:dd MMMM yyyy}"));
                dateLabel.SetBinding(Label.TextColorProperty, new Binding(".", source: "#484A54"));
                grid.Children.Add(dateLabel);

                var rightLine = new ContentView
                {
                    HeightRequest = 1,
                    VerticalOptions = LayoutOptions.Center
                };
                Grid.SetColumn(rightLine, 2);
                rightLine.SetBinding(VisualElement.BackgroundColorProperty, new Binding(".", source: "#CBD5E0"));
                grid.Children.Add(rightLine);

                return grid;
            }
        }
    
    }
}
