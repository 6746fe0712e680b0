/*
 * Shows one medium-weight label whose text follows the control's own Title property, and whose
 * text colour follows the app's light or dark theme.
 */
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    /// <summary>
    /// The name of an asset, as the rate pages show it beside their charts.
    /// </summary>
    public class RateIconResourceControl : ContentView
    {
        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(nameof(Title), typeof(string), typeof(RateIconResourceControl), default(string));

        public RateIconResourceControl()
        {
            var title = new Label { FontFamily = "sans-serif-medium", FontSize = 16, VerticalTextAlignment = TextAlignment.Center };
            // The binding's source is the control itself, not its BindingContext, so whatever a
            // page sets or binds on Title reaches the label.
            title.SetBinding(Label.TextProperty, new Binding(nameof(Title), source: this));
            // SetOnAppTheme applies the hex colour under the light theme and white under the dark
            // theme, and switches when the theme changes.
            title.SetOnAppTheme(Label.TextColorProperty, Color.FromHex("#1A202C"), Color.White);
            Content = title;
        }

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }
    }
}
