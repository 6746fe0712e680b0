using System.Windows.Input;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    /// <summary>
    /// The pieces the message and signal cards are built from in code: themed labels, a rounded
    /// card and taps that run a command of the card with the card's item.
    /// </summary>
    internal static class MessagingLayout
    {
        internal static Label Text(string path, double fontSize = 14, bool bold = false, string format = null)
        {
            var label = new Label { FontSize = fontSize, FontAttributes = bold ? FontAttributes.Bold : FontAttributes.None, LineBreakMode = LineBreakMode.TailTruncation };
            label.SetBinding(Label.TextProperty, new Binding(path, stringFormat: format));
            label.SetOnAppTheme(Label.TextColorProperty, Color.FromHex("#1A202C"), Color.FromHex("#F3F3F8"));
            return label;
        }

        internal static Frame Card(View content)
        {
            var card = new Frame { Padding = new Thickness(16), CornerRadius = 8, HasShadow = false, Margin = new Thickness(16, 8), Content = content };
            card.SetOnAppTheme(VisualElement.BackgroundColorProperty, Color.White, Color.FromHex("#2D3748"));
            card.SetOnAppTheme(Frame.BorderColorProperty, Color.FromHex("#DDDEDF"), Color.FromHex("#4A5568"));
            return card;
        }

        /// <summary>
        /// A tap on the view runs the command the property holds, with the view's binding context.
        /// </summary>
        internal static void OnTap(View view, BindableObject owner, BindableProperty commandProperty)
        {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (_, __) =>
            {
                var command = (ICommand)owner.GetValue(commandProperty);
                if (command != null && command.CanExecute(view.BindingContext))
                {
                    command.Execute(view.BindingContext);
                }
            };
            view.GestureRecognizers.Add(tap);
        }
    }
}
