/*
 * Builds a filter page entirely in code, with no XAML parsed at run time. Converters and styles go
 * into the page's own resources first; the layout is then built from them: a header, a "show only
 * trades" switch, and three flex layouts that generate market, category and topic items from
 * view-model collections, plus clear and confirm buttons. Tap gestures on the items reach
 * view-model commands through the parent layout's BindingContext and pass the tapped item as the
 * parameter. Data triggers on each item's IsSelected switch its look. Light and dark colors come
 * from AppThemeBindingExtension, fed through small hand-built service providers.
 */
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
using Xamarin.CommunityToolkit.Effects;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms.Internals;
using System.Reflection;
using DravaLix.Mobile.MVVM.Resources.Colors;

namespace DravaLix.Mobile.MVVM.Views.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class InsightsFilterView : BaseContentPage
{
    public InsightsFilterView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Order matters here. Each BasedOn style fetches its base with GetStaticResource, so the base
    /// must already be added. CategoriesGrid is registered in the page's name scope so the category
    /// loader can find it by name. The overlay spans rows 2 to 7 and is added last, so it draws
    /// above the markets, categories and topics. It is shown while ShowOnlyTrades is true.
    /// </summary>
    private void InitializeComponent()
    {
        SetBinding(BackgroundColorProperty, CreateThemeBinding(this, BackgroundColorProperty, "White", "#2A3646"));

        Resources.Add("CategoryIconConverter", new SignalsCategoryIconConverter());
        Resources.Add("OptionToCategoryNameConverter", new OptionToCategoryNameConverter());
        Resources.Add("InvertedBoolConverter", new InvertedBoolConverter());

        var marketFrameStyle = new Style(typeof(Frame));
        marketFrameStyle.Setters.Add(new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(0) });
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
        categoryIconStyle.Setters.Add(CreateThemeSetter(Controls.Icon.ColorProperty, "#7598C4", "#7598C4"));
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
        closeButton.Source = (ImageSource)(string)((IMarkupExtension)closeImage).ProvideValue(CreateServiceProvider(closeButton, ImageButton.SourceProperty));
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
        INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
        NameScope.SetNameScope(this, nameScope);
        nameScope.RegisterName("CategoriesGrid", CategoriesGrid);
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
    /// Looks in the page dictionary first and then the application one. The application indexer is
    /// used directly, so a key found in neither place is not returned as null.
    /// </summary>
    private object GetStaticResource(string key)
    {
        return Resources.TryGetValue(key, out var value) ? value : Xamarin.Forms.Application.Current.Resources[key];
    }

    /// <summary>
    /// Supplies only IProvideValueTarget, naming the object and property a markup extension is
    /// being applied to. No name scope is given.
    /// </summary>
    private static IServiceProvider CreateServiceProvider(object target, object targetProperty)
    {
        var serviceProvider = new XamlServiceProvider();
        serviceProvider.Add(typeof(IProvideValueTarget), new SimpleValueTargetProvider(new[] { target }, targetProperty, (Xamarin.Forms.Internals.INameScope)null));
        return serviceProvider;
    }

    /// <summary>
    /// Runs AppThemeBindingExtension by hand and returns the binding it yields, which switches
    /// between the light and dark values as the app theme changes.
    /// </summary>
    private static BindingBase CreateThemeBinding(object target, BindableProperty property, string light, string dark)
    {
        var extension = new AppThemeBindingExtension { Light = light, Dark = dark };
        return ((IMarkupExtension<BindingBase>)extension).ProvideValue(CreateServiceProvider(target, property));
    }

    private static Setter CreateThemeSetter(BindableProperty property, string light, string dark)
    {
        var setter = new Setter { Property = property };
        // The setter itself is the target, because the binding is applied through the style rather
        // than to an element directly.
        setter.Value = CreateThemeBinding(setter, property, light, dark);
        return setter;
    }

    /// <summary>
    /// The template factories below read these fields each time they create an item, so they must
    /// be assigned during InitializeComponent.
    /// </summary>
    private Switch onlyTradeSwitch;
    private FlexLayout MarketGrid;
    private FlexLayout CategoriesGrid;
    private FlexLayout TopicsGrid;
    private Button ClearAllButton;
    private Button ConfirmButton;

    /// <summary>
    /// A new DataTemplate is built and expanded on every call, so each market gets its own Frame,
    /// gesture and triggers.
    /// </summary>
    private object LoadMarketTemplate() => CreateMarketItemTemplate().CreateContent();

    /// <summary>
    /// The loader searches CategoriesGrid first and then the page, in that order, for names and
    /// resources.
    /// </summary>
    private object LoadCategoryTemplate() => new CategoryTemplateLoader(new object[] { CategoriesGrid, this }).LoadDataTemplate();

        private DataTemplate CreateMarketItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var marketFrame = new Frame
                {
                    Margin = new Thickness(6),
                    Padding = new Thickness(16, 10),
                    WidthRequest = 128
                };

                var marketTapGesture = new TapGestureRecognizer();
                // The source is MarketGrid, so the command path resolves against the layout's
                // BindingContext rather than the item's. The "." parameter passes the market item
                // itself.
                marketTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.MarketTappedCommand", source: MarketGrid));
                marketTapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                marketFrame.GestureRecognizers.Add(marketTapGesture);

                // This pair of triggers swaps between the base style and the selected style as
                // IsSelected changes.
                marketFrame.Triggers.Add(CreateSelectionStyleTrigger(typeof(Frame), "false", "MarketFrameStyle"));
                marketFrame.Triggers.Add(CreateSelectionStyleTrigger(typeof(Frame), "true", "MarketFrameSelectedStyle"));

                var marketTitleLabel = new Label();
                marketTitleLabel.SetBinding(Label.TextProperty, "Option");
                marketTitleLabel.Triggers.Add(CreateSelectionStyleTrigger(typeof(Label), "false", "MarketTitleLabelStyle"));
                marketTitleLabel.Triggers.Add(CreateSelectionStyleTrigger(typeof(Label), "true", "MarketTitleLabelSelectedStyle"));

                marketFrame.Content = marketTitleLabel;
                return marketFrame;
            });
        }

        /// <summary>
        /// The style is looked up once, when the trigger is made. It therefore has to be in
        /// Resources before any item template runs.
        /// </summary>
        private DataTrigger CreateSelectionStyleTrigger(Type targetType, string isSelectedValue, string styleKey)
        {
            var trigger = new DataTrigger(targetType)
            {
                Binding = new Binding("IsSelected"),
                Value = isSelectedValue
            };
            trigger.Setters.Add(new Setter
            {
                Property = VisualElement.StyleProperty,
                Value = FindStaticResource(styleKey)
            });
            return trigger;
        }

        /// <summary>
        /// Unlike GetStaticResource, this checks that Resources is not null before using it, then
        /// falls back to the application dictionary.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            return Xamarin.Forms.Application.Current.Resources[key];
        }
    

		private sealed partial class CategoryTemplateLoader {
			/// <summary>
			/// Objects searched in order by FindReference and FindResource.
			/// </summary>
			private readonly object[] parentValues;

			internal CategoryTemplateLoader(object[] parentValues) {
				this.parentValues = parentValues;
			}

			/// <summary>
			/// Builds a category row with the icon, name and checkbox in columns sized 10*, 80* and
			/// 10*. At a width of 300, that gives 30, 240 and 30.
			/// </summary>
			internal object LoadDataTemplate() {
				var grid = new Grid {
					Margin = new Thickness(0, 0, 0, 8),
					ColumnDefinitions = (ColumnDefinitionCollection)new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString("10*,80*,10*"),
					RowDefinitions = (RowDefinitionCollection)new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString("Auto")
				};
				// Each generated row gets a separate name scope of its own.
				NameScope.SetNameScope(grid, new NameScope());

				var tapGestureRecognizer = new TapGestureRecognizer();
				// CategoriesGrid has no name scope, so this lookup succeeds through the page's
				// scope, where InitializeComponent registered it.
				tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.CategoryTappedCommand", source: FindReference("CategoriesGrid")));
				tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
				grid.GestureRecognizers.Add(tapGestureRecognizer);

				var icon = new Icon();
				icon.SetValue(Grid.RowProperty, 1);
				icon.SetValue(Grid.ColumnProperty, 0);
				// The icon's resource id comes from Option through CategoryIconConverter, with the
				// pattern string passed as the converter parameter.
				icon.SetBinding(Controls.Icon.ResourceIdProperty, new Binding("Option",
					converter: FindResource<IValueConverter>("CategoryIconConverter"),
					converterParameter: "DravaLix.Mobile.MVVM.Resources.Images.Icons.{0}"));
				icon.Style = FindResource<Style>("CategoryIconStyle");
				grid.Children.Add(icon);

				var label = new Label();
				label.SetValue(Grid.RowProperty, 1);
				label.SetValue(Grid.ColumnProperty, 1);
				label.FontSize = 15;
				label.SetBinding(Label.TextProperty, new Binding("Option", converter: FindResource<IValueConverter>("OptionToCategoryNameConverter")));
				label.SetAppThemeColor(Label.TextColorProperty, Color.FromHex("#484A54"), Color.FromHex("#FFFFFF"));
				label.VerticalOptions = LayoutOptions.Start;
				grid.Children.Add(label);

				var checkBox = new Xamarin.Forms.CheckBox();
				checkBox.SetValue(Grid.RowProperty, 1);
				checkBox.SetValue(Grid.ColumnProperty, 2);
				checkBox.Margin = new Thickness(0, -8, 0, 0);
				// The checkbox shows IsSelected. Row taps go to CategoryTappedCommand with the
				// category item as the parameter.
				checkBox.SetBinding(Xamarin.Forms.CheckBox.IsCheckedProperty, new Binding("IsSelected"));
				checkBox.VerticalOptions = LayoutOptions.Start;
				checkBox.SetAppThemeColor(Xamarin.Forms.CheckBox.ColorProperty, Color.FromHex("#304C70"), Color.FromHex("#A0AEC0"));
				grid.Children.Add(checkBox);

				return grid;
			}

			/// <summary>
			/// Returns the first match found in any parent's name scope, or null if none of them
			/// holds the name.
			/// </summary>
			private object FindReference(string name) {
				foreach (var parent in parentValues) {
					if (parent is BindableObject bindable) {
						var found = NameScope.GetNameScope(bindable)?.FindByName(name);
						if (found != null)
							return found;
					}
				}
				return null;
			}

			/// <summary>
			/// Checks each parent's local resources in order, then the application's. It returns
			/// default, which is null for reference types, when the key is absent. A found value of
			/// the wrong type makes the cast throw.
			/// </summary>
			private T FindResource<T>(string key) {
				foreach (var parent in parentValues) {
					if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
						return (T)value;
				}
				if (Xamarin.Forms.Application.Current?.Resources != null && Xamarin.Forms.Application.Current.Resources.TryGetValue(key, out var applicationValue))
					return (T)applicationValue;
				return default;
			}
		}
	

        /// <summary>
        /// Builds a rounded topic chip whose label prefixes a hash, so a TopicName of "Crypto"
        /// shows as "#Crypto".
        /// </summary>
        private View LoadTopicTemplate()
        {
            var frame = new Frame
            {
                Margin = new Thickness(4),
                Padding = new Thickness(20, 8),
                CornerRadius = 16,
                HasShadow = false
            };

            var tapGesture = new TapGestureRecognizer();
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.TopicTappedCommand", source: TopicsGrid));
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            frame.GestureRecognizers.Add(tapGesture);

            frame.Triggers.Add(CreateSelectionTrigger(typeof(Frame), false, VisualElement.BackgroundColorProperty, "#F3F3F8", "#4A5568"));
            frame.Triggers.Add(CreateSelectionTrigger(typeof(Frame), true, VisualElement.BackgroundColorProperty, "#304C70", "#F9F9FC"));

            var label = new Label();

            // If BoldFont is in neither dictionary, or there is no current application, boldFont
            // stays null and the label keeps its default font.
            if (!Resources.TryGetValue("BoldFont", out var boldFont))
            {
                Xamarin.Forms.Application.Current?.Resources.TryGetValue("BoldFont", out boldFont);
            }

            label.FontFamily = boldFont as string;
            label.FontSize = 15;
            label.HorizontalOptions = LayoutOptions.Center;
            label.SetBinding(Label.TextProperty, new Binding("TopicName", stringFormat: "#{0}"));

            label.Triggers.Add(CreateSelectionTrigger(typeof(Label), false, Label.TextColorProperty, "#484A54", "#FFFFFF"));
            label.Triggers.Add(CreateSelectionTrigger(typeof(Label), true, Label.TextColorProperty, "#FFFFFF", "#484A54"));

            frame.Content = label;
            return frame;
        }

        /// <summary>
        /// The hex strings are parsed into Color values before they reach the extension. The
        /// binding target is the setter's Value property, via SetterValueTarget.
        /// </summary>
        private static DataTrigger CreateSelectionTrigger(Type targetType, bool isSelected, BindableProperty property, string light, string dark)
        {
            var trigger = new DataTrigger(targetType)
            {
                Binding = new Binding("IsSelected"),
                Value = isSelected
            };

            var setter = new Setter { Property = property };
            var themeColor = new AppThemeBindingExtension
            {
                Light = Color.FromHex(light),
                Dark = Color.FromHex(dark)
            };
            setter.Value = ((IMarkupExtension<BindingBase>)themeColor).ProvideValue(new SetterValueTarget(setter));

            trigger.Setters.Add(setter);
            return trigger;
        }

        /// <summary>
        /// A minimal provider that returns itself for IProvideValueTarget and null for any other
        /// service. TargetProperty is the reflected Setter.Value property.
        /// </summary>
        private sealed class SetterValueTarget : IServiceProvider, IProvideValueTarget
        {
            public SetterValueTarget(Setter setter)
            {
                TargetObject = setter;
            }

            public object TargetObject { get; }

            public object TargetProperty => typeof(Setter).GetRuntimeProperty(nameof(Setter.Value));

            public object GetService(Type serviceType)
            {
                return serviceType == typeof(IProvideValueTarget) ? this : null;
            }
        }
    
    }
