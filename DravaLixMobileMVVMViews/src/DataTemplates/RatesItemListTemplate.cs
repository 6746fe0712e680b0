/*
 * Builds one rates table row in code as a five-column grid whose labels and star bind to the
 * view's own bindable properties, which are set from outside the view. The last price is the one
 * label without a binding: ShowLast formats it whenever LastTitle or DecimalPlaces change. Taps on
 * the star and the chart icon go through Execute, which passes the row's BindingContext to the
 * command. Where SetOnAppTheme is used, colours follow the light or dark theme.
 */
using System.Windows.Input;
using DravaLix.Mobile.MVVM.Resources.Images;
using DravaLix.Mobile.MVVM.Views.Controls;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.DataTemplates
{
    /// <summary>
    /// One row of the rates table: the favourite star, the asset, its last price with the asset's
    /// decimals, its change in the change's colour and a chart icon. The star toggles the favourite and
    /// the icon opens the chart, each command getting the row's item; a tap elsewhere is left to the
    /// list's selection.
    /// </summary>
    public class RatesItemListTemplate : ContentView
    {
        /// <summary>
        /// These are the row's bound inputs: text and colour default to null or Color.Default, the
        /// price to 0, and its decimals to 2.
        /// </summary>
        public static readonly BindableProperty AssetTitleProperty =
            BindableProperty.Create(nameof(AssetTitle), typeof(string), typeof(RatesItemListTemplate), default(string));

        public static readonly BindableProperty LastTitleProperty =
            BindableProperty.Create(nameof(LastTitle), typeof(double), typeof(RatesItemListTemplate), 0d);

        public static readonly BindableProperty DecimalPlacesProperty =
            BindableProperty.Create(nameof(DecimalPlaces), typeof(int), typeof(RatesItemListTemplate), 2);

        public static readonly BindableProperty ChangePercentTitleProperty =
            BindableProperty.Create(nameof(ChangePercentTitle), typeof(string), typeof(RatesItemListTemplate), default(string));

        public static readonly BindableProperty ChangePercentTitleTextColorProperty =
            BindableProperty.Create(nameof(ChangePercentTitleTextColor), typeof(Color), typeof(RatesItemListTemplate), Color.Default);

        public static readonly BindableProperty IsFavoriteProperty =
            BindableProperty.Create(nameof(IsFavorite), typeof(bool), typeof(RatesItemListTemplate), false);

        /// <summary>
        /// Both commands run with the row's BindingContext as parameter, and while either is null
        /// its tap does nothing.
        /// </summary>
        public static readonly BindableProperty SeeChartCommandProperty =
            BindableProperty.Create(nameof(SeeChartCommand), typeof(ICommand), typeof(RatesItemListTemplate), default(ICommand));

        public static readonly BindableProperty ToggleFavoriteCommandProperty =
            BindableProperty.Create(nameof(ToggleFavoriteCommand), typeof(ICommand), typeof(RatesItemListTemplate), default(ICommand));

        public RatesItemListTemplate()
        {
            var star = new TintImage { WidthRequest = 20, HeightRequest = 20, VerticalOptions = LayoutOptions.Center, TintColor = Color.FromHex("#E4871B") };
            // The binding uses this view as source, so the star follows IsFavorite whatever the
            // BindingContext is. It uses FavoriteOn.png as TrueValue and FavoriteOff.png as
            // FalseValue.
            star.SetBinding(Image.SourceProperty, new Binding(nameof(IsFavorite), source: this, converter: new Converters.BoolToObjectConverter { TrueValue = (FileImageSource)"FavoriteOn.png", FalseValue = (FileImageSource)"FavoriteOff.png" }));
            var starTap = new TapGestureRecognizer();
            starTap.Tapped += (_, __) => Execute(ToggleFavoriteCommand);
            star.GestureRecognizers.Add(starTap);

            var asset = new Label { FontSize = 16, VerticalTextAlignment = TextAlignment.Center };
            asset.SetBinding(Label.TextProperty, new Binding(nameof(AssetTitle), source: this));
            // The first colour is for the light theme, the second for dark.
            asset.SetOnAppTheme(Label.TextColorProperty, Color.FromHex("#1A202C"), Color.White);

            // The label is assigned to the field before ShowLast first runs below, and only
            // ShowLast sets its text, since the format depends on DecimalPlaces.
            last = new Label { FontSize = 16, HorizontalTextAlignment = TextAlignment.End, VerticalTextAlignment = TextAlignment.Center };
            last.SetOnAppTheme(Label.TextColorProperty, Color.FromHex("#1A202C"), Color.White);

            var change = new Label { FontSize = 16, HorizontalTextAlignment = TextAlignment.End, VerticalTextAlignment = TextAlignment.Center };
            change.SetBinding(Label.TextProperty, new Binding(nameof(ChangePercentTitle), source: this));
            change.SetBinding(Label.TextColorProperty, new Binding(nameof(ChangePercentTitleTextColor), source: this));

            var chart = new Icon { WidthRequest = 20, HeightRequest = 20, VerticalOptions = LayoutOptions.Center };
            // Path "." with ImageResources.CandlestickChart as source hands that resource itself
            // to IconToSvgWithPrefixConverter, with Icon.SvgSource as the parameter, so the icon
            // never depends on the row's data.
            chart.SetBinding(Icon.ResourceIdProperty, new Binding(".", converter: new Converters.IconToSvgWithPrefixConverter(), converterParameter: Icon.SvgSource, source: ImageResources.CandlestickChart));
            chart.SetOnAppTheme(Icon.ColorProperty, "#1A202C", "#FFFFFF");
            var chartTap = new TapGestureRecognizer();
            chartTap.Tapped += (_, __) => Execute(SeeChartCommand);
            chart.GestureRecognizers.Add(chartTap);

            // The star and the chart icon take only their own width, and asset, price and change
            // split the rest into three equal parts.
            var row = new Grid
            {
                Padding = new Thickness(16, 12),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto }
                }
            };
            row.Children.Add(star, 0, 0);
            row.Children.Add(asset, 1, 0);
            row.Children.Add(last, 2, 0);
            row.Children.Add(change, 3, 0);
            row.Children.Add(chart, 4, 0);

            // LastTitle and DecimalPlaces both shape the price text, so a change to either
            // re-renders it. Other properties reach their controls through bindings.
            PropertyChanged += (_, e) =>
            {
                if (e.PropertyName == nameof(LastTitle) || e.PropertyName == nameof(DecimalPlaces))
                {
                    ShowLast();
                }
            };
            // This fills the price before any value is set, so the row shows 0 with two decimals.
            ShowLast();
            Content = row;
        }

        public string AssetTitle
        {
            get => (string)GetValue(AssetTitleProperty);
            set => SetValue(AssetTitleProperty, value);
        }

        public double LastTitle
        {
            get => (double)GetValue(LastTitleProperty);
            set => SetValue(LastTitleProperty, value);
        }

        public int DecimalPlaces
        {
            get => (int)GetValue(DecimalPlacesProperty);
            set => SetValue(DecimalPlacesProperty, value);
        }

        public string ChangePercentTitle
        {
            get => (string)GetValue(ChangePercentTitleProperty);
            set => SetValue(ChangePercentTitleProperty, value);
        }

        public Color ChangePercentTitleTextColor
        {
            get => (Color)GetValue(ChangePercentTitleTextColorProperty);
            set => SetValue(ChangePercentTitleTextColorProperty, value);
        }

        public bool IsFavorite
        {
            get => (bool)GetValue(IsFavoriteProperty);
            set => SetValue(IsFavoriteProperty, value);
        }

        public ICommand SeeChartCommand
        {
            get => (ICommand)GetValue(SeeChartCommandProperty);
            set => SetValue(SeeChartCommandProperty, value);
        }

        public ICommand ToggleFavoriteCommand
        {
            get => (ICommand)GetValue(ToggleFavoriteCommandProperty);
            set => SetValue(ToggleFavoriteCommandProperty, value);
        }

        /// <summary>
        /// It is kept as a field so ShowLast can reach the price label after the constructor.
        /// </summary>
        private readonly Label last;

        private void ShowLast()
        {
            // Negative DecimalPlaces are clamped to "F0". The F format rounds, so 1.23456 with 4
            // places shows 1.2346, unlike TruncateDecimalConverter, which cuts.
            last.Text = LastTitle.ToString("F" + System.Math.Max(0, DecimalPlaces), System.Globalization.CultureInfo.CurrentCulture);
        }

        private void Execute(ICommand command)
        {
            // A null command, or one whose CanExecute refuses the row's BindingContext, is
            // skipped, so a tap while the command is unset or disabled does nothing.
            if (command != null && command.CanExecute(BindingContext))
            {
                command.Execute(BindingContext);
            }
        }
    }
}
