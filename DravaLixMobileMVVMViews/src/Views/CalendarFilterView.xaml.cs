/*
 * Builds, in code, a modal filter page for calendar events: three volatility toggles, country
 * option chips, a three-column country grid over dashed dividers, and a footer with close and
 * confirm actions. Controls bind by path to the page's BindingContext, so the view model must
 * expose VolatilityMin/Med/HighSelected, CountryOptions, Countries, CloseTappedCommand and
 * ConfirmTappedCommand. Resources are resolved from the page first, then from the application.
 * Colors switch between light and dark themes.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Views.Controls;
using DravaLix.Mobile.MVVM.Views.Converters;
using DravaLix.Mobile.MVVM.Views.MarkupExtensions;
using Xamarin.Forms.Internals;
using System;


namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarFilterView : BaseContentPage
    {
        public CalendarFilterView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pops the modal itself and returns true, so the platform does not also handle the back
        /// press.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            Navigation.PopModalAsync();
            return true;
        }

        private CalendarFilterView selfCalendarFilterView;
        private Grid RootView;

		/// <summary>
		/// The converters are added to the page's Resources before any lookups, so later key
		/// lookups find them locally. Row 4 is the only Star row and holds both the divider grid
		/// and the country grid, so the dashed lines at the ends of columns 0 and 1 sit behind a
		/// 3-item-wide CollectionView. Confirm passes the bound Countries collection as its command
		/// parameter.
		/// </summary>
		private void InitializeComponent() {
			Grid rootView = new Grid();

			INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
			NameScope.SetNameScope(this, nameScope);
			nameScope.RegisterName("selfCalendarFilterView", this);
			if (StyleId == null)
				StyleId = "selfCalendarFilterView";
			nameScope.RegisterName("RootView", rootView);
			if (rootView.StyleId == null)
				rootView.StyleId = "RootView";

			this.selfCalendarFilterView = this;
			this.RootView = rootView;

			this.SetAppThemeColor(BackgroundColorProperty, Color.White, Color.FromHex("#2A3646"));
			Resources.Add("CountryCodeToImage", new CountryCodeToImageConverter());
			Resources.Add("VolatilityToIsEnabled", new VolatilityToIsEnabledConverter());
			Resources.Add("CountryFilterOptionToTextConverter", new CountryFilterOptionToTextConverter());

			rootView.Margin = new Thickness(20, 0);
			rootView.AutomationId = "CalendarFilterContainer";
			rootView.Style = (Style)GetStaticResource("FilterGridViewStyle");
			rootView.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			rootView.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			rootView.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			rootView.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			rootView.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
			rootView.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			rootView.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			rootView.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

			Label impactLabel = new Label();
			Grid.SetRow(impactLabel, 0);
			impactLabel.Margin = new Thickness(0, 30, 0, 0);
			impactLabel.Style = (Style)GetStaticResource("DefaultTitleLabelStyle");
			impactLabel.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)GetStaticResource("ToCamelCaseConverter"), source: Translate("Impact")));
			impactLabel.SetAppThemeColor(Label.TextColorProperty, Color.FromHex("#1B1C23"), Color.White);
			rootView.Children.Add(impactLabel);

			Grid volatilityGrid = new Grid();
			Grid.SetRow(volatilityGrid, 1);
			volatilityGrid.Margin = (Thickness)GetStaticResource("DefaultMarginControl");
			volatilityGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			volatilityGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			volatilityGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			volatilityGrid.HeightRequest = 34.0;
			volatilityGrid.HorizontalOptions = LayoutOptions.FillAndExpand;

			VolatilityButton lowButton = new VolatilityButton();
			Grid.SetColumn(lowButton, 0);
			lowButton.SetBinding(VolatilityButton.IsSelectedProperty, "VolatilityMinSelected", BindingMode.TwoWay);
			lowButton.SetValue(VolatilityButton.TypeProperty, Volatility.Low);
			volatilityGrid.Children.Add(lowButton);

			VolatilityButton mediumButton = new VolatilityButton();
			Grid.SetColumn(mediumButton, 1);
			mediumButton.SetBinding(VolatilityButton.IsSelectedProperty, "VolatilityMedSelected", BindingMode.TwoWay);
			mediumButton.SetValue(VolatilityButton.TypeProperty, Volatility.Med);
			volatilityGrid.Children.Add(mediumButton);

			VolatilityButton highButton = new VolatilityButton();
			Grid.SetColumn(highButton, 2);
			highButton.SetBinding(VolatilityButton.IsSelectedProperty, "VolatilityHighSelected", BindingMode.TwoWay);
			highButton.SetValue(VolatilityButton.TypeProperty, Volatility.High);
			volatilityGrid.Children.Add(highButton);

			rootView.Children.Add(volatilityGrid);

			Label countriesLabel = new Label();
			Grid.SetRow(countriesLabel, 2);
			countriesLabel.Margin = new Thickness(0, 45, 0, 0);
			countriesLabel.Style = (Style)GetStaticResource("DefaultTitleLabelStyle");
			countriesLabel.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)GetStaticResource("ToCamelCaseConverter"), source: Translate("Countries")));
			countriesLabel.SetAppThemeColor(Label.TextColorProperty, Color.FromHex("#1B1C23"), Color.White);
			rootView.Children.Add(countriesLabel);

			StackLayout countryOptionsLayout = new StackLayout();
			Grid.SetRow(countryOptionsLayout, 3);
			countryOptionsLayout.Margin = (Thickness)GetStaticResource("DefaultMarginControl");
			countryOptionsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "CountryOptions");
			countryOptionsLayout.Orientation = StackOrientation.Horizontal;
			countryOptionsLayout.VerticalOptions = LayoutOptions.Start;
			BindableLayout.SetItemTemplate(countryOptionsLayout, new DataTemplate(() => new FilterCheckBoxView()));
			rootView.Children.Add(countryOptionsLayout);

			Grid dividerGrid = new Grid();
			Grid.SetRow(dividerGrid, 4);
			dividerGrid.Margin = new Thickness(0, 15, 0, 0);
			dividerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			dividerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			dividerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			dividerGrid.ColumnSpacing = 0;

			DashedLineControl firstDivider = new DashedLineControl();
			Grid.SetColumn(firstDivider, 0);
			firstDivider.HorizontalOptions = LayoutOptions.End;
			firstDivider.SetValue(DashedLineControl.IsVerticalProperty, true);
			firstDivider.VerticalOptions = LayoutOptions.FillAndExpand;
			firstDivider.WidthRequest = 1.0;
			firstDivider.SetAppThemeColor(DashedLineControl.ColorProperty, Color.FromHex("#6289AC"), Color.FromHex("#FFFFFF"));
			dividerGrid.Children.Add(firstDivider);

			DashedLineControl secondDivider = new DashedLineControl();
			Grid.SetColumn(secondDivider, 1);
			secondDivider.HorizontalOptions = LayoutOptions.End;
			secondDivider.SetValue(DashedLineControl.IsVerticalProperty, true);
			secondDivider.VerticalOptions = LayoutOptions.FillAndExpand;
			secondDivider.WidthRequest = 1.0;
			secondDivider.SetAppThemeColor(DashedLineControl.ColorProperty, Color.FromHex("#6289AC"), Color.FromHex("#FFFFFF"));
			dividerGrid.Children.Add(secondDivider);

			rootView.Children.Add(dividerGrid);

			CollectionView countriesView = new CollectionView();
			Grid.SetRow(countriesView, 4);
			countriesView.Margin = new Thickness(15, 15, 0, 0);
			countriesView.BackgroundColor = Color.Transparent;
			countriesView.HorizontalOptions = LayoutOptions.Center;
			countriesView.ItemSizingStrategy = ItemSizingStrategy.MeasureAllItems;
			countriesView.SetBinding(ItemsView.ItemsSourceProperty, "Countries");
			countriesView.VerticalOptions = LayoutOptions.Start;
			countriesView.ItemsLayout = new GridItemsLayout(ItemsLayoutOrientation.Vertical) {
				HorizontalItemSpacing = 0,
				Span = 3,
				VerticalItemSpacing = 20.0
			};
			countriesView.ItemTemplate = new DataTemplate(() => new FilterItemView());
			rootView.Children.Add(countriesView);

			ContentView separator = new ContentView();
			Grid.SetRow(separator, 5);
			separator.Margin = new Thickness(0);
			separator.ControlTemplate = (ControlTemplate)GetStaticResource("SeparatorControlTemplate");
			rootView.Children.Add(separator);

			FilterFooter filterFooter = new FilterFooter();
			Grid.SetRow(filterFooter, 6);
			filterFooter.Margin = (Thickness)GetStaticResource("FilterViewMargin");
			filterFooter.SetValue(FilterFooter.ClearAllAutomationIdProperty, "CalendarFilterClearAllButton");
			filterFooter.SetBinding(FilterFooter.ClearAllTappedCommandProperty, "CloseTappedCommand");
			filterFooter.SetBinding(FilterFooter.ClearButtonTextProperty, new Binding(".", source: Translate("Close")));
			filterFooter.SetValue(FilterFooter.ConfirmAutomationIdProperty, "CalendarFilterConfirmButton");
			filterFooter.SetBinding(FilterFooter.ConfirmTappedCommandProperty, "ConfirmTappedCommand");
			filterFooter.SetBinding(FilterFooter.ConfirmTappedCommandParameterProperty, "Countries");
			filterFooter.Style = (Style)GetStaticResource("FilterBottomStyle");
			rootView.Children.Add(filterFooter);

			Content = rootView;
		}

		/// <summary>
		/// Falls back to the application's dictionary indexer, which throws for an unknown key
		/// rather than returning null.
		/// </summary>
		private object GetStaticResource(string key) {
			if (Resources.TryGetValue(key, out object value))
				return value;
			return Xamarin.Forms.Application.Current.Resources[key];
		}

		/// <summary>
		/// The translated value becomes a binding source with path ".", so the bound text is that
		/// value run through any converter.
		/// </summary>
		private static object Translate(string text) {
			return ((IMarkupExtension)new TranslateExtension { Text = text }).ProvideValue(null);
		}
	

        private View CreateCountryOptionTemplate()
        {
            var optionFrame = new Frame
            {
                Padding = new Thickness(30, 10),
                CornerRadius = 17,
                HasShadow = false,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };

            var tapGesture = new TapGestureRecognizer();
            // The source is the page because inside the template the BindingContext is the option
            // item; the parameter "." passes that item.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SelectedCountryOptionCommand", source: this));
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            optionFrame.GestureRecognizers.Add(tapGesture);

            // One trigger per IsSelected state gives selected and unselected colors.
            optionFrame.Triggers.Add(CreateSelectionTrigger(typeof(Frame), "true", VisualElement.BackgroundColorProperty, "#304C70", "#FFFFFF"));
            optionFrame.Triggers.Add(CreateSelectionTrigger(typeof(Frame), "false", VisualElement.BackgroundColorProperty, "#F3F3F8", "#4A5568"));

            var optionLabel = new Label
            {
                FontFamily = (string)FindResource("BoldFont")
            };
            optionLabel.SetBinding(Label.TextProperty, new Binding("Option", converter: (IValueConverter)FindResource("CountryFilterOptionToTextConverter")));

            optionLabel.Triggers.Add(CreateSelectionTrigger(typeof(Label), "true", Label.TextColorProperty, "#FFFFFF", "#484A54"));
            optionLabel.Triggers.Add(CreateSelectionTrigger(typeof(Label), "false", Label.TextColorProperty, "#484A54", "#FFFFFF"));

            optionFrame.Content = optionLabel;
            return optionFrame;
        }

        private static DataTrigger CreateSelectionTrigger(Type targetType, string isSelected, BindableProperty property, string lightColor, string darkColor)
        {
            var trigger = new DataTrigger(targetType)
            {
                Binding = new Binding("IsSelected"),
                Value = isSelected
            };

            var setter = new Setter { Property = property };
            var themeColor = new AppThemeBindingExtension
            {
                Light = Color.FromHex(lightColor),
                Dark = Color.FromHex(darkColor)
            };
            // AppThemeBindingExtension needs an IProvideValueTarget service; SetterValueTarget
            // supplies one targeting the setter, yielding a theme-aware binding instead of a fixed
            // color.
            setter.Value = ((IMarkupExtension<BindingBase>)themeColor).ProvideValue(new SetterValueTarget(setter));

            trigger.Setters.Add(setter);
            return trigger;
        }

        /// <summary>
        /// Unlike GetStaticResource, returns null when there is no current Application or the key
        /// is absent.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources.TryGetValue(key, out var value))
                return value;

            if (Xamarin.Forms.Application.Current != null && Xamarin.Forms.Application.Current.Resources.TryGetValue(key, out value))
                return value;

            return null;
        }

        /// <summary>
        /// Answers only IProvideValueTarget requests, with itself; any other service type gets
        /// null.
        /// </summary>
        private sealed class SetterValueTarget : IServiceProvider, IProvideValueTarget
        {
            public SetterValueTarget(Setter setter)
            {
                TargetObject = setter;
            }

            public object TargetObject { get; }

            public object TargetProperty => null;

            public object GetService(Type serviceType)
            {
                return serviceType == typeof(IProvideValueTarget) ? this : null;
            }
        }
    
    }
}
