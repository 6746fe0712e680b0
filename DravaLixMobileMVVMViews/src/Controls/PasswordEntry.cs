/*
 * Wraps an Entry and an eye button in a horizontal row. The entry's Text, Placeholder and
 * IsPassword are bound to this control's own properties, and the button only flips IsPassword,
 * which the binding pushes to the entry.
 */
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    /// <summary>
    /// An entry for a password whose eye button shows or hides the typed text.
    /// </summary>
    public class PasswordEntry : ContentView
    {
        /// <summary>
        /// Two-way, so typing flows back through this property to the outer binding.
        /// </summary>
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(PasswordEntry), default(string), BindingMode.TwoWay);

        public static readonly BindableProperty PlaceholderProperty =
            BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(PasswordEntry), default(string));

        /// <summary>
        /// Defaults to true, so the text starts hidden.
        /// </summary>
        public static readonly BindableProperty IsPasswordProperty =
            BindableProperty.Create(nameof(IsPassword), typeof(bool), typeof(PasswordEntry), true);

        public PasswordEntry()
        {
            var entry = new Entry { HorizontalOptions = LayoutOptions.FillAndExpand };
            // Bound to this control, not the inherited BindingContext, so the inner entry always
            // mirrors the outer properties. The entry's text writes back through the two-way
            // binding.
            entry.SetBinding(Entry.TextProperty, new Binding(nameof(Text), BindingMode.TwoWay, source: this));
            entry.SetBinding(Entry.PlaceholderProperty, new Binding(nameof(Placeholder), source: this));
            entry.SetBinding(Entry.IsPasswordProperty, new Binding(nameof(IsPassword), source: this));

            var toggle = new Button { Text = "👁", BackgroundColor = Color.Transparent, WidthRequest = 44 };
            // Flips IsPassword each time, so consecutive taps alternate between showing and hiding
            // the text.
            toggle.Clicked += (_, __) => IsPassword = !IsPassword;

            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0, Children = { entry, toggle } };
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public string Placeholder
        {
            get => (string)GetValue(PlaceholderProperty);
            set => SetValue(PlaceholderProperty, value);
        }

        public bool IsPassword
        {
            get => (bool)GetValue(IsPasswordProperty);
            set => SetValue(IsPasswordProperty, value);
        }
    }
}
