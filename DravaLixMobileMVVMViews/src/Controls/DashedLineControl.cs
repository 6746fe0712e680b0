/*
 * Draws a one-unit-thick dashed line, two units on and two off, in Color, defaulting to a light
 * grey. The line runs from the origin along the horizontal axis, or the vertical one when
 * IsVertical is set. Changing Color replaces the stroke brush, and changing IsVertical moves the
 * end point.
 */
using Xamarin.Forms;
using Xamarin.Forms.Shapes;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    /// <summary>
    /// A dashed separator in Color, horizontal unless IsVertical is set.
    /// </summary>
    public class DashedLineControl : ContentView
    {
        public static readonly BindableProperty ColorProperty =
            BindableProperty.Create(nameof(Color), typeof(Color), typeof(DashedLineControl), Color.FromHex("#DDDEDF"), propertyChanged: (b, o, n) => ((DashedLineControl)b).line.Stroke = new SolidColorBrush((Color)n));

        public static readonly BindableProperty IsVerticalProperty =
            BindableProperty.Create(nameof(IsVertical), typeof(bool), typeof(DashedLineControl), false, propertyChanged: (b, o, n) => ((DashedLineControl)b).Orient());

        private readonly Line line;

        public DashedLineControl()
        {
            // Properties are still at their defaults here, so the first stroke uses the default
            // Color.
            line = new Line
            {
                StrokeThickness = 1,
                StrokeDashArray = new DoubleCollection { 2, 2 },
                Stroke = new SolidColorBrush(Color)
            };
            Orient();
            Content = line;
        }

        public Color Color
        {
            get => (Color)GetValue(ColorProperty);
            set => SetValue(ColorProperty, value);
        }

        public bool IsVertical
        {
            get => (bool)GetValue(IsVerticalProperty);
            set => SetValue(IsVerticalProperty, value);
        }

        private void Orient()
        {
            // Only one end coordinate is non-zero, so the line stays on a single axis.
            line.X2 = IsVertical ? 0 : 10000;
            line.Y2 = IsVertical ? 10000 : 0;
        }
    }
}
