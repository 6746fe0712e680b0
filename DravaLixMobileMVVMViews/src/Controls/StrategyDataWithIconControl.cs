/*
 * Shows one strategy statistic: an icon and a name side by side, with the value in bold below
 * them. Every part binds to the control's own bindable properties, not to its BindingContext. The
 * icon name becomes an SVG resource id through IconToSvgWithPrefixConverter. The value text comes
 * from a multi-binding that appends "%" only when ShowPercentage is true. IsDisabled halves the
 * opacity of the whole control.
 */
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    /// <summary>
    /// One statistic of a strategy: its icon in IconTintColor, its name (Text) and its value
    /// (PropertyValue, with "%" when ShowPercentage) in Color; a disabled strategy shows it faded.
    /// </summary>
    public class StrategyDataWithIconControl : ContentView
    {
        /// <summary>
        /// An icon name, with or without the ".svg" extension; null or empty gives the icon no
        /// resource id.
        /// </summary>
        public static readonly BindableProperty IconSourceProperty =
            BindableProperty.Create(nameof(IconSource), typeof(string), typeof(StrategyDataWithIconControl), default(string));

        public static readonly BindableProperty IconTintColorProperty =
            BindableProperty.Create(nameof(IconTintColor), typeof(Color), typeof(StrategyDataWithIconControl), Color.Default);

        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(StrategyDataWithIconControl), default(string));

        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(StrategyDataWithIconControl), Color.Default);

        public static readonly BindableProperty PropertyValueProperty =
            BindableProperty.Create(nameof(PropertyValue), typeof(string), typeof(StrategyDataWithIconControl), default(string));

        public static readonly BindableProperty ColorProperty =
            BindableProperty.Create(nameof(Color), typeof(Color), typeof(StrategyDataWithIconControl), Color.Default);

        public static readonly BindableProperty ShowPercentageProperty =
            BindableProperty.Create(nameof(ShowPercentage), typeof(bool), typeof(StrategyDataWithIconControl), false);

        /// <summary>
        /// Drives only the control's Opacity through the binding in the constructor.
        /// </summary>
        public static readonly BindableProperty IsDisabledProperty =
            BindableProperty.Create(nameof(IsDisabled), typeof(bool), typeof(StrategyDataWithIconControl), false);

        public StrategyDataWithIconControl()
        {
            var icon = new Icon { WidthRequest = 18, HeightRequest = 18, BackgroundColor = Color.Transparent, VerticalOptions = LayoutOptions.Center };
            // The converter adds ".svg" when the name lacks it, then formats the name into
            // Icon.SvgSource. For example, "trophy" becomes string.Format(Icon.SvgSource,
            // "trophy.svg").
            icon.SetBinding(Icon.ResourceIdProperty, new Binding(nameof(IconSource), source: this, converter: new Converters.IconToSvgWithPrefixConverter(), converterParameter: Icon.SvgSource));

            var name = new Label { FontSize = 13, VerticalTextAlignment = TextAlignment.Center };
            name.SetBinding(Label.TextProperty, new Binding(nameof(Text), source: this));
            name.SetBinding(Label.TextColorProperty, new Binding(nameof(TextColor), source: this));

            var data = new Label { FontSize = 18, FontAttributes = FontAttributes.Bold };
            data.SetBinding(Label.TextColorProperty, new Binding(nameof(Color), source: this));
            // A change to either PropertyValue or ShowPercentage runs PercentageTextConverter
            // again, so the text stays correct whichever is set first.
            data.SetBinding(Label.TextProperty, new MultiBinding
            {
                Bindings = { new Binding(nameof(PropertyValue), source: this), new Binding(nameof(ShowPercentage), source: this) },
                Converter = new PercentageTextConverter()
            });

            // Opacity is 0.5 when disabled and 1 otherwise. Both values are doubles to match
            // Opacity's type, because BoolToObjectConverter returns them unchanged.
            SetBinding(OpacityProperty, new Binding(nameof(IsDisabled), source: this, converter: new Converters.BoolToObjectConverter { TrueValue = 0.5, FalseValue = 1d }));
            // The outer stack puts the horizontal icon-and-name row first, with the bold value
            // label beneath it.
            Content = new StackLayout
            {
                Spacing = 2,
                Children = { new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 4, Children = { icon, name } }, data }
            };
        }

        public string IconSource
        {
            get => (string)GetValue(IconSourceProperty);
            set => SetValue(IconSourceProperty, value);
        }

        public Color IconTintColor
        {
            get => (Color)GetValue(IconTintColorProperty);
            set => SetValue(IconTintColorProperty, value);
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        public string PropertyValue
        {
            get => (string)GetValue(PropertyValueProperty);
            set => SetValue(PropertyValueProperty, value);
        }

        public Color Color
        {
            get => (Color)GetValue(ColorProperty);
            set => SetValue(ColorProperty, value);
        }

        public bool ShowPercentage
        {
            get => (bool)GetValue(ShowPercentageProperty);
            set => SetValue(ShowPercentageProperty, value);
        }

        public bool IsDisabled
        {
            get => (bool)GetValue(IsDisabledProperty);
            set => SetValue(IsDisabledProperty, value);
        }

        /// <summary>
        /// Joins the value text and the percentage flag from the two bindings into the label's
        /// text.
        /// </summary>
        private sealed class PercentageTextConverter : IMultiValueConverter
        {
            public object Convert(object[] values, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                // values can be null or shorter than expected while bindings resolve. A first
                // value that is not a string is treated as null.
                string value = values?.Length > 0 ? values[0] as string : null;
                // Only a boxed true turns the suffix on; a missing, null or non-bool value means
                // no percentage.
                bool showPercentage = values?.Length > 1 && values[1] is bool show && show;
                // For example, "12.5" with true gives "12.5%". A null or empty value is returned
                // unchanged, so a lone "%" never appears.
                return string.IsNullOrEmpty(value) || !showPercentage ? value : value + "%";
            }

            /// <summary>
            /// The binding is one-way, so converting back is not supported.
            /// </summary>
            public object[] ConvertBack(object value, System.Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture) => throw new System.NotSupportedException();
        }
    }
}
