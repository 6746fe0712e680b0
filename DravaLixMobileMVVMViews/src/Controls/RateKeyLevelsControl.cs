using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    /// <summary>
    /// The key levels of an asset (its binding context, a pivot point set): resistances R3 to R1,
    /// the pivot point and supports S1 to S3, each label and value on one row.
    /// </summary>
    public class RateKeyLevelsControl : ContentView
    {
        public RateKeyLevelsControl()
        {
            var rows = new StackLayout { Spacing = 6 };
            foreach (string level in new[] { "R3", "R2", "R1", "PivotPoint", "S1", "S2", "S3" })
            {
                var name = new Label { Text = level == "PivotPoint" ? "PP" : level, FontSize = 14, TextColor = Color.FromHex("#718096") };
                var value = new Label { FontSize = 14, HorizontalOptions = LayoutOptions.EndAndExpand };
                value.SetBinding(Label.TextProperty, new Binding(level, stringFormat: "{0:0.#####}"));
                value.SetOnAppTheme(Label.TextColorProperty, Color.FromHex("#1A202C"), Color.White);
                rows.Children.Add(new StackLayout { Orientation = StackOrientation.Horizontal, Children = { name, value } });
            }

            Content = rows;
        }
    }
}
