using System;
using DravaLix.Mobile.MVVM.Resources.Enums;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Controls;
using DravaLix.Mobile.MVVM.Views.Converters;
using DravaLix.Mobile.MVVM.Views.MarkupExtensions;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace DravaLix.Mobile.MVVM.Views.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class InsightsFilterView : BaseContentPage
{
    public InsightsFilterView()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        SetBinding(BackgroundColorProperty, CreateThemeBinding(this, BackgroundColorProperty, "White", "#2A3646"));

        Resources.Add("CategoryIconConverter", new SignalsCategoryIconConverter());
        Resources.Add("OptionToCategoryNameConverter", new OptionToCategoryNameConverter());
        Resources.Add("InvertedBoolConverter", new InvertedBoolConverter());

        var marketFrameStyle = new Style(typeof(Frame));
        marketFrameStyle.Setters.Add(new Setter { Property = Layout.PaddingProperty, Value = new Thickness(0) });
        marketFrameStyle.Setters.Add(new Setter { Property = Frame.CornerRadiusProperty, Value = 10f });
        marketFrameStyle.Setters.Add(new Setter { Property = Frame.HasShadowProperty, Value = false });
        marketFrameStyle.Setters.Add(CreateThemeSetter(VisualElement.BackgroundColorProperty, "#FFFFFF", "#2D3748"));
        marketFrameStyle.Setters.Add(CreateThemeSetter(Frame.BorderColorProperty, "#DDDEDF", "#A0AEC0"));
        Resources.Add("MarketFrameStyle", marketFrameStyle);

        var marketFrameSelectedStyle = new Style(typeof(Frame)) { BasedOn = (Style)GetStaticResource("MarketFrameStyle") };
        marketFrameSelectedStyle.Setters.Add(CreateThemeSetter(Frame.BorderColorProperty, "#304C70", "#FFFFFF"));
        marketFrameSelectedStyle.Setters.Add(CreateThemeSetter(VisualElement.BackgroundColorProperty, "#304C70", "#FFFFFF"));
        Resources.Add("MarketFrameSelectedStyle", marketFrameSelectedStyle);

        var marketTitleLabelStyle = new Style(typeof(Label));
        marketTitleLabelStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = GetStaticResource("BoldFont") });
        marketTitleLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 15d });
        marketTitleLabelStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
        marketTitleLabelStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
        marketTitleLabelStyle.Setters.Add(CreateThemeSetter(Label.TextColorProperty, "#49494F", "#FFFFFF"));
        Resources.Add("MarketTitleLabelStyle", marketTitleLabelStyle);

        var marketTitleLabelSelectedStyle = new Style(typeof(Label)) { BasedOn = (Style)GetStaticResource("MarketTitleLabelStyle") };
        marketTitleLabelSelectedStyle.Setters.Add(CreateThemeSetter(Label.TextColorProperty, "#FFFFFF", "#49494F"));
        Resources.Add("MarketTitleLabelSelectedStyle", marketTitleLabelSelectedStyle);

        var sectionTitleStyle = new Style(typeof(Label));
        sectionTitleStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = GetStaticResource("BoldFont") });
        sectionTitleStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 18d });
        sectionTitleStyle.Setters.Add(CreateThemeSetter(Label.TextColorProperty, "#1B1C23", "#FFFFFF"));
        Resources.Add("SectionTitleStyle", sectionTitleStyle);

        var categoryIconStyle = new Style(typeof(Icon));
        categoryIconStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.Transparent });
        categoryIconStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Start });
        categoryIconStyle.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 18d });
        categoryIconStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 18d });
        categoryIconStyle.Setters.Add(new Setter { Property = VisualElement.MinimumHeightRequestProperty, Value = 18d });
        categoryIconStyle.Setters.Add(new Setter { Property = VisualElement.MinimumWidthRequestProperty, Value = 18d });
        categoryIconStyle.Setters.Add(CreateThemeSetter(Icon.ColorProperty, "#7598C4", "#7598C4"));
        Resources.Add("CategoryIconStyle", categoryIconStyle);

        var titleLabel = new Label
        {
            Margin = new Thickness(6, 0),
            FontSize = 18,
            Text = "Filters",
            VerticalOptions = LayoutOptions.Start
        };
        titleLabel.SetBinding(Label.TextColorProperty, CreateThemeBinding(titleLabel, Label.TextColorProperty, "#484A54", "#ECECF1"));

        var closeButton = new TintImageButton
        {
            Margin = new Thickness(0, 0, 8, 0),
            AutomationId = "Close InsightsFilter",
            BackgroundColor = Color.Transparent,
            HorizontalOptions = LayoutOptions.EndAndExpand,
            VerticalOptions = LayoutOptions.Start
        };
        closeButton.SetBinding(ImageButton.CommandProperty, "CloseTappedCommand");
        var closeImage = new ImageExtension { Text = "CloseSearch", Source = ImageType.Svg };
        closeButton.Source = (ImageSource)((IMarkupExtension)closeImage).ProvideValue(CreateServiceProvider(closeButton, ImageButton.SourceProperty));
        closeButton.SetBinding(TintImageButton.TintColorProperty, CreateThemeBinding(closeButton, TintImageButton.TintColorProperty, "#2D3748", "#EBF4FB"));

        var headerLayout = new StackLayout
        {
            Margin = new Thickness(16),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Orientation = StackOrientation.Horizontal,
            VerticalOptions = LayoutOptions.Center,
            Children = { titleLabel, closeButton }
        };

        var onlyTradesGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) },
                new ColumnDefinition { Width = GridLength.Auto }
            },
            RowDefinitions =
            {
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto }
            }
        };
        Grid.SetRow(onlyTradesGrid, 0);
        Grid.SetColumn(onlyTradesGrid, 0);
        var onlyTradesTap = new TapGestureRecognizer();
        onlyTradesTap.SetBinding(TapGestureRecognizer.CommandProperty, "OnlyTradesCommand");
        onlyTradesGrid.GestureRecognizers.Add(onlyTradesTap);

        var onlyTradesTitle = new Label
        {
            Margin = new Thickness(0),
            Style = (Style)GetStaticResource("SectionTitleStyle"),
            Text = "Show only trades"
        };
        Grid.SetRow(onlyTradesTitle, 0);
        Grid.SetColumn(onlyTradesTitle, 0);
        Grid.SetColumnSpan(onlyTradesTitle, 2);
        onlyTradesGrid.Children.Add(onlyTradesTitle);

        var onlyTradesDescription = new Label
        {
            FontSize = 15,
            LineHeight = 1.2,
            FormattedText = new FormattedString
            {
                Spans =
                {
                    new Span { Text = "It will disable the rest of the filters." },
                    new Span { Text = Environment.NewLine },
                    new Span { Text = "Switch it off to enable all the filters." }
                }
            }
        };
        Grid.SetRow(onlyTradesDescription, 1);
        Grid.SetColumn(onlyTradesDescription, 0);
        onlyTradesDescription.SetBinding(Label.TextColorProperty, CreateThemeBinding(onlyTradesDescription, Label.TextColorProperty, "#8C8D91", "#F9F9FC"));
        onlyTradesGrid.Children.Add(onlyTradesDescription);

        onlyTradeSwitch = new Switch
        {
            StyleId = "onlyTradeSwitch",
            Margin = new Thickness(0, 0, -8, 0),
            VerticalOptions = LayoutOptions.Start
        };
        Grid.SetRow(onlyTradeSwitch, 1);
        Grid.SetColumn(onlyTradeSwitch, 1);
        onlyTradeSwitch.SetBinding(Switch.IsToggledProperty, "ShowOnlyTrades");
        var onlyTradeTrigger = new DataTrigger(typeof(Switch))
        {
            Binding = new Binding("IsToggled", source: onlyTradeSwitch),
            Value = "true"
        };
        onlyTradeTrigger.Setters.Add(new Setter { Property = Switch.ThumbColorProperty, Value = new Binding(".", source: "#E4871B") });
        onlyTradeTrigger.Setters.Add(new Setter { Property = Switch.OnColorProperty, Value = Color.FromHex("#F4CFA4") });
        onlyTradeSwitch.Triggers.Add(onlyTradeTrigger);
        onlyTradesGrid.Children.Add(onlyTradeSwitch);

        var onlyTradesSeparator = new Line
        {
            Margin = new Thickness(-20, 16),
            Style = (Style)GetStaticResource("HorizontalSeparatorSolidLine")
        };
        Grid.SetRow(onlyTradesSeparator, 1);
        Grid.SetColumn(onlyTradesSeparator, 0);
        onlyTradesSeparator.SetBinding(Shape.StrokeProperty, CreateThemeBinding(onlyTradesSeparator, Shape.StrokeProperty, "#F3F3F8", "#4A5568"));

        var marketsTitle = new Label
        {
            Margin = new Thickness(0, 0, 0, 8),
            Style = (Style)GetStaticResource("SectionTitleStyle"),
            Text = "Markets"
        };
        Grid.SetRow(marketsTitle, 2);
        Grid.SetColumn(marketsTitle, 0);

        MarketGrid = new FlexLayout
        {
            StyleId = "MarketGrid",
            AlignItems = FlexAlignItems.Center,
            CascadeInputTransparent = true,
            Direction = FlexDirection.Row,
            JustifyContent = FlexJustify.Center,
            Wrap = FlexWrap.Wrap
        };
        Grid.SetRow(MarketGrid, 3);
        Grid.SetColumn(MarketGrid, 0);
        MarketGrid.SetBinding(BindableLayout.ItemsSourceProperty, "Markets");
        BindableLayout.SetItemTemplate(MarketGrid, new DataTemplate(LoadMarketTemplate));

        var categoriesTitle = new Label
        {
            Margin = new Thickness(0, 8, 0, 8),
            Style = (Style)GetStaticResource("SectionTitleStyle"),
            Text = "Categories"
        };
        Grid.SetRow(categoriesTitle, 4);
        Grid.SetColumn(categoriesTitle, 0);

        CategoriesGrid = new FlexLayout
        {
            StyleId = "CategoriesGrid",
            AlignItems = FlexAlignItems.Center,
            CascadeInputTransparent = true,
            Direction = FlexDirection.Row,
            JustifyContent = FlexJustify.Center,
            Wrap = FlexWrap.Wrap
        };
        Grid.SetRow(CategoriesGrid, 5);
        Grid.SetColumn(CategoriesGrid, 0);
        CategoriesGrid.SetBinding(BindableLayout.ItemsSourceProperty, "Categories");
        BindableLayout.SetItemTemplate(CategoriesGrid, new DataTemplate(LoadCategoryTemplate));

        var topicsTitle = new Label
        {
            Margin = new Thickness(0, 16, 0, 8),
            Style = (Style)GetStaticResource("SectionTitleStyle"),
            Text = "Topics"
        };
        Grid.SetRow(topicsTitle, 6);
        Grid.SetColumn(topicsTitle, 0);

        TopicsGrid = new FlexLayout
        {
            StyleId = "TopicsGrid",
            AlignItems = FlexAlignItems.Center,
            Direction = FlexDirection.Row,
            JustifyContent = FlexJustify.Start,
            VerticalOptions = LayoutOptions.FillAndExpand,
            Wrap = FlexWrap.Wrap
        };
        Grid.SetRow(TopicsGrid, 7);
        Grid.SetColumn(TopicsGrid, 0);
        TopicsGrid.SetBinding(BindableLayout.ItemsSourceProperty, "Topics");
        BindableLayout.SetItemTemplate(TopicsGrid, new DataTemplate(LoadTopicTemplate));

        var disabledOverlay = new BoxView
        {
            Margin = new Thickness(-16, -22),
            Opacity = 0.5
        };
        Grid.SetRow(disabledOverlay, 2);
        Grid.SetRowSpan(disabledOverlay, 6);
        Grid.SetColumn(disabledOverlay, 0);
        disabledOverlay.SetBinding(VisualElement.BackgroundColorProperty, CreateThemeBinding(disabledOverlay, VisualElement.BackgroundColorProperty, "#F0F0F1", "#2D3748"));
        disabledOverlay.SetBinding(VisualElement.IsVisibleProperty, "ShowOnlyTrades");

        var filtersGrid = new Grid
        {
            Margin = new Thickness(0),
            Padding = new Thickness(20, 16),
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = GridLength.Star }
            },
            RowDefinitions =
            {
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = 104 },
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Star },
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = 250 }
            }
        };
        filtersGrid.Children.Add(onlyTradesGrid);
        filtersGrid.Children.Add(onlyTradesSeparator);
        filtersGrid.Children.Add(marketsTitle);
        filtersGrid.Children.Add(MarketGrid);
        filtersGrid.Children.Add(categoriesTitle);
        filtersGrid.Children.Add(CategoriesGrid);
        filtersGrid.Children.Add(topicsTitle);
        filtersGrid.Children.Add(TopicsGrid);
        filtersGrid.Children.Add(disabledOverlay);

        var filtersScrollView = new ScrollView
        {
            Margin = new Thickness(0, 0, 0, 8),
            BackgroundColor = Color.Transparent,
            HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
            VerticalOptions = LayoutOptions.FillAndExpand,
            Content = filtersGrid
        };

        var bottomSeparator = new Line
        {
            Style = (Style)GetStaticResource("HorizontalSeparatorSolidLine")
        };

        ClearAllButton = new Button
        {
            StyleId = "ClearAllButton",
            BackgroundColor = Color.Transparent,
            BorderWidth = 2,
            Style = (Style)GetStaticResource("EmptyButtonStyle"),
            Text = "Clear all filters"
        };
        Grid.SetRow(ClearAllButton, 0);
        Grid.SetColumn(ClearAllButton, 0);
        ClearAllButton.SetBinding(Button.BorderColorProperty, CreateThemeBinding(ClearAllButton, Button.BorderColorProperty, "#4A5568", "#DDDEDF"));
        ClearAllButton.SetBinding(Button.CommandProperty, "ClearAllTappedCommand");
        ClearAllButton.SetBinding(Button.TextColorProperty, CreateThemeBinding(ClearAllButton, Button.TextColorProperty, "#484A54", "#FFFFFF"));

        ConfirmButton = new Button
        {
            StyleId = "ConfirmButton",
            Style = (Style)GetStaticResource("HighlightedButtonStyle")
        };
        Grid.SetRow(ConfirmButton, 0);
        Grid.SetColumn(ConfirmButton, 1);
        ConfirmButton.SetBinding(Button.CommandProperty, "ConfirmTappedCommand");
        var saveText = ((IMarkupExtension)new TranslateExtension { Text = "Save" }).ProvideValue(CreateServiceProvider(ConfirmButton, Button.TextProperty));
        ConfirmButton.SetBinding(Button.TextProperty, new Binding(".", converter: (IValueConverter)GetStaticResource("ToCamelCaseConverter"), source: saveText));

        var buttonsGrid = new Grid
        {
            Margin = new Thickness(20),
            ColumnSpacing = 20,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = GridLength.Star }
            },
            RowDefinitions =
            {
                new RowDefinition { Height = 48 }
            }
        };
        buttonsGrid.Children.Add(ClearAllButton);
        buttonsGrid.Children.Add(ConfirmButton);

        Content = new StackLayout
        {
            VerticalOptions = LayoutOptions.FillAndExpand,
            Children = { headerLayout, filtersScrollView, bottomSeparator, buttonsGrid }
        };
    }

    /// <summary>
    /// Looks in the page's own resources first, then the application's. A key missing from both
    /// throws, so each style must be added before any later style or control looks it up.
    /// </summary>
    private object GetStaticResource(string key)
    {
        return Resources.TryGetValue(key, out var value) ? value : Application.Current.Resources[key];
    }

    private static IServiceProvider CreateServiceProvider(object target, object targetProperty)
    {
        var serviceProvider = new XamlServiceProvider();
        // Markup extensions read the target object and property from IProvideValueTarget. Without
        // it they have no target to work with when called from code.
        serviceProvider.Add(typeof(IProvideValueTarget), new SimpleValueTargetProvider(new[] { target }, targetProperty, (Xamarin.Forms.Internals.INameScope)null));
        return serviceProvider;
    }

    private static BindingBase CreateThemeBinding(object target, BindableProperty property, string light, string dark)
    {
        var extension = new AppThemeBindingExtension { Light = light, Dark = dark };
        return ((IMarkupExtension<BindingBase>)extension).ProvideValue(CreateServiceProvider(target, property));
    }

    private static Setter CreateThemeSetter(BindableProperty property, string light, string dark)
    {
        var setter = new Setter { Property = property };
        // The setter itself stands in as the binding target, since a style setter has no element
        // yet.
        setter.Value = CreateThemeBinding(setter, property, light, dark);
        return setter;
    }
}
