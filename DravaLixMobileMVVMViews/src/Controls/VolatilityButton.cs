/*
 * Draws a bordered tile for one Volatility value that switches between a filled look and an
 * outlined look on each tap. The tile's colours come from IsSelected through BoolToObjectConverter
 * bindings. The tap writes IsSelected, and the two-way binding carries that value back to the
 * bound source.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    /// <summary>
    /// A toggle of the calendar filter for one volatility (Type); a tap flips IsSelected.
    /// </summary>
    public class VolatilityButton : ContentView
    {
        /// <summary>
        /// Defaults to TwoWay, so the flip made by a tap reaches the view model without the page
        /// asking for two-way mode.
        /// </summary>
        public static readonly BindableProperty IsSelectedProperty =
            BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(VolatilityButton), false, BindingMode.TwoWay);

        /// <summary>
        /// Defaults to Volatility.Low. The label shows Type as text through its binding.
        /// </summary>
        public static readonly BindableProperty TypeProperty =
            BindableProperty.Create(nameof(Type), typeof(Volatility), typeof(VolatilityButton), Volatility.Low);

        public VolatilityButton()
        {
            var label = new Label { HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center, FontSize = 14 };
            label.SetBinding(Label.TextProperty, new Binding(nameof(Type), source: this));
            var frame = new Frame { Padding = 0, CornerRadius = 4, HasShadow = false, BorderColor = Color.FromHex("#304C70"), Content = label };
            // When selected, the frame fills with its border colour; when not, it is transparent,
            // leaving only the outline.
            frame.SetBinding(BackgroundColorProperty, new Binding(nameof(IsSelected), source: this, converter: new Converters.BoolToObjectConverter { TrueValue = Color.FromHex("#304C70"), FalseValue = Color.Transparent }));
            // The text colour is the inverse of the fill: white on the filled frame, and the
            // border colour on the transparent one, so the text stays readable.
            label.SetBinding(Label.TextColorProperty, new Binding(nameof(IsSelected), source: this, converter: new Converters.BoolToObjectConverter { TrueValue = Color.White, FalseValue = Color.FromHex("#304C70") }));

            var tap = new TapGestureRecognizer();
            // Setting IsSelected through SetValue notifies both colour bindings and the two-way
            // source. A second tap restores the first state.
            tap.Tapped += (_, __) => IsSelected = !IsSelected;
            GestureRecognizers.Add(tap);
            Content = frame;
        }

        public bool IsSelected
        {
            get => (bool)GetValue(IsSelectedProperty);
            set => SetValue(IsSelectedProperty, value);
        }

        public Volatility Type
        {
            get => (Volatility)GetValue(TypeProperty);
            set => SetValue(TypeProperty, value);
        }
    }
}
