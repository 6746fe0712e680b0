using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    /// <summary>
    /// The gradient band at the top of the detail pages, fading from the theme's header colour to clear.
    /// </summary>
    public class HeaderGradientForDetailPagesControl : ContentView
    {
        public HeaderGradientForDetailPagesControl()
        {
            HeightRequest = 120;
            InputTransparent = true;
            var box = new BoxView { HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand };
            box.SetOnAppTheme(BackgroundProperty,
                new LinearGradientBrush(new GradientStopCollection { new GradientStop(Color.FromHex("#EBF4FB"), 0), new GradientStop(Color.Transparent, 1) }, new Point(0, 0), new Point(0, 1)),
                new LinearGradientBrush(new GradientStopCollection { new GradientStop(Color.FromHex("#2A3646"), 0), new GradientStop(Color.Transparent, 1) }, new Point(0, 0), new Point(0, 1)));
            Content = box;
        }
    }
}
