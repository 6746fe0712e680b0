/*
 * Shows an asset's last price with its percentage change in a large top row, then the Open, High,
 * Low, Bid and Ask captions over their values in five columns. Every number is formatted with
 * DecimalPlaces in the current culture. Any property change reruns Show, which rewrites all the
 * labels in one pass, so no single property has its own handler. Change text and colour come from
 * the shared change converters.
 */
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    /// <summary>
    /// The prices of the asset on its detail page: last and change, then open, high, low, bid and
    /// ask, each with the asset's decimals.
    /// </summary>
    public class RateDetailHeaderControl : ContentView
    {
        public static readonly BindableProperty LastProperty =
            BindableProperty.Create(nameof(Last), typeof(double), typeof(RateDetailHeaderControl), 0d);

        public static readonly BindableProperty ChangePercentProperty =
            BindableProperty.Create(nameof(ChangePercent), typeof(double), typeof(RateDetailHeaderControl), 0d);

        public static readonly BindableProperty OpenProperty =
            BindableProperty.Create(nameof(Open), typeof(double), typeof(RateDetailHeaderControl), 0d);

        public static readonly BindableProperty HighProperty =
            BindableProperty.Create(nameof(High), typeof(double), typeof(RateDetailHeaderControl), 0d);

        public static readonly BindableProperty LowProperty =
            BindableProperty.Create(nameof(Low), typeof(double), typeof(RateDetailHeaderControl), 0d);

        public static readonly BindableProperty BidProperty =
            BindableProperty.Create(nameof(Bid), typeof(double), typeof(RateDetailHeaderControl), 0d);

        public static readonly BindableProperty AskProperty =
            BindableProperty.Create(nameof(Ask), typeof(double), typeof(RateDetailHeaderControl), 0d);

        /// <summary>
        /// Defaults to two decimals. A negative value is treated as zero by Show.
        /// </summary>
        public static readonly BindableProperty DecimalPlacesProperty =
            BindableProperty.Create(nameof(DecimalPlaces), typeof(int), typeof(RateDetailHeaderControl), 2);

        /// <summary>
        /// Field initializers, including the five-slot valueLabels array, run before this body,
        /// even though they are declared further down.
        /// </summary>
        public RateDetailHeaderControl()
        {
            lastLabel = new Label { FontSize = 28, FontAttributes = FontAttributes.Bold };
            lastLabel.SetOnAppTheme(Label.TextColorProperty, Color.FromHex("#1A202C"), Color.White);
            changeLabel = new Label { FontSize = 16, VerticalTextAlignment = TextAlignment.End };

            var grid = new Grid { ColumnSpacing = 12, RowSpacing = 4 };
            // Row 0 spans columns 0 through 4 (right edge 5, bottom edge 1), so the last price and
            // change sit above all five value columns.
            grid.Children.Add(new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 8, Children = { lastLabel, changeLabel } }, 0, 5, 0, 1);
            // The caption order must match the values array in Show, and the count must equal
            // valueLabels' length of five.
            string[] names = { "Open", "High", "Low", "Bid", "Ask" };
            for (int column = 0; column < names.Length; column++)
            {
                // Captions go in row 1, and the matching value labels directly below them in row
                // 2.
                grid.Children.Add(new Label { Text = names[column], FontSize = 12, TextColor = Color.FromHex("#718096") }, column, 1);
                valueLabels[column] = new Label { FontSize = 14 };
                valueLabels[column].SetOnAppTheme(Label.TextColorProperty, Color.FromHex("#1A202C"), Color.White);
                grid.Children.Add(valueLabels[column], column, 2);
            }

            // Fires for every property change, including inherited layout properties, so the
            // labels are rebuilt often but stay current.
            PropertyChanged += (_, __) => Show();
            // Fills the labels with the defaults before the grid is shown, for example "0.00" for
            // every price.
            Show();
            Content = grid;
        }

        public double Last
        {
            get => (double)GetValue(LastProperty);
            set => SetValue(LastProperty, value);
        }

        public double ChangePercent
        {
            get => (double)GetValue(ChangePercentProperty);
            set => SetValue(ChangePercentProperty, value);
        }

        public double Open
        {
            get => (double)GetValue(OpenProperty);
            set => SetValue(OpenProperty, value);
        }

        public double High
        {
            get => (double)GetValue(HighProperty);
            set => SetValue(HighProperty, value);
        }

        public double Low
        {
            get => (double)GetValue(LowProperty);
            set => SetValue(LowProperty, value);
        }

        public double Bid
        {
            get => (double)GetValue(BidProperty);
            set => SetValue(BidProperty, value);
        }

        public double Ask
        {
            get => (double)GetValue(AskProperty);
            set => SetValue(AskProperty, value);
        }

        public int DecimalPlaces
        {
            get => (int)GetValue(DecimalPlacesProperty);
            set => SetValue(DecimalPlacesProperty, value);
        }

        private readonly Label lastLabel;
        private readonly Label changeLabel;
        private readonly Label[] valueLabels = new Label[5];
        private readonly Converters.ChangeToTextConverter changeToText = new Converters.ChangeToTextConverter();
        private readonly Converters.ChangeToColorConverter changeToColor = new Converters.ChangeToColorConverter();

        private void Show()
        {
            // For example, DecimalPlaces 3 gives "F3", and a Last of 1.23456 shows as "1.235", or
            // "1,235" in a culture that uses a decimal comma. DecimalPlaces -1 gives "F0".
            string format = "F" + System.Math.Max(0, DecimalPlaces);
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            lastLabel.Text = Last.ToString(format, culture);
            // Text and colour come from the same ChangePercent, so the two always agree.
            changeLabel.Text = (string)changeToText.Convert(ChangePercent, typeof(string), null, culture);
            changeLabel.TextColor = (Color)changeToColor.Convert(ChangePercent, typeof(Color), null, culture);
            double[] values = { Open, High, Low, Bid, Ask };
            // Index i writes the value to the label under the same caption as values[i].
            for (int i = 0; i < values.Length; i++)
            {
                valueLabels[i].Text = values[i].ToString(format, culture);
            }
        }
    }
}
