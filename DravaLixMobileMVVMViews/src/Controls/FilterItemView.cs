/*
 * Builds one country row of the calendar filter from its bound item: a check box showing
 * IsSelected, the flag image converted from Code, and the code text. The whole row handles the tap
 * by running the enclosing page's FlagTappedCommand with the item as the parameter.
 */
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    /// <summary>
    /// One country of the calendar filter (the item's Code and IsSelected): a check box, the flag and
    /// the code; a tap runs the page's flag command on it.
    /// </summary>
    public class FilterItemView : ContentView
    {
        public FilterItemView()
        {
            // InputTransparent keeps the check box's own tap handler, which would toggle IsChecked
            // locally, from running. Taps go only to the row's recognizer.
            var check = new CheckBox
            {
                WidthRequest = 20,
                HeightRequest = 20,
                CheckedColor = Color.FromHex("#6289AC"),
                UncheckedColor = Color.FromHex("#CBD5E0"),
                CheckedImageSource = "Checked.png",
                UncheckedImageSource = "Unchecked.png",
                InputTransparent = true
            };
            check.SetBinding(CheckBox.IsCheckedProperty, "IsSelected");

            var flag = new Icon { Margin = new Thickness(-5), WidthRequest = 20, HeightRequest = 20 };
            // The flag is resolved from Code by the converter, with Icon.SvgSource as its
            // parameter.
            flag.SetBinding(Icon.ResourceIdProperty, new Binding("Code", converter: new Converters.CountryCodeToImageConverter(), converterParameter: Icon.SvgSource));

            var code = new Label { VerticalOptions = LayoutOptions.Center, FontSize = 18, TextColor = Color.FromHex("#A0AEC0") };
            code.SetBinding(Label.TextProperty, "Code");

            var tap = new TapGestureRecognizer();
            // Looks up the nearest ancestor Page and binds to FlagTappedCommand on its
            // BindingContext, because the row's own context is the item. The "." parameter passes
            // that item.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.FlagTappedCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Page))));
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
            GestureRecognizers.Add(tap);
            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 5, Children = { check, flag, code } };
        }
    }
}
