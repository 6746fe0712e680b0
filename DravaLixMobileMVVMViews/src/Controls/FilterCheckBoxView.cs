using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    /// <summary>
    /// One option of the calendar filter's countries: a check box that sets the item's IsSelected,
    /// and the item's Option as text.
    /// </summary>
    public class FilterCheckBoxView : ContentView
    {
        public FilterCheckBoxView()
        {
            var check = new Xamarin.Forms.CheckBox { Color = Color.FromHex("#6289AC") };
            check.SetBinding(Xamarin.Forms.CheckBox.IsCheckedProperty, "IsSelected", BindingMode.TwoWay);
            var label = new Label { VerticalTextAlignment = TextAlignment.Center, FontSize = 16 };
            label.SetBinding(Label.TextProperty, new Binding("Option", converter: new Converters.CountryFilterOptionToTextConverter()));
            label.SetOnAppTheme(Label.TextColorProperty, Color.FromHex("#1B1C23"), Color.White);
            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { check, label } };
        }
    }
}
