using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    /// <summary>
    /// A small rounded label with a coloured mark on its left (a dot when LeftColorMode is Circle, a
    /// bar otherwise); IsAbbreviatedText keeps the text to its first three letters.
    /// </summary>
    public class Chip : Frame
    {
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(Chip), default(string));

        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(Chip), Color.Default);

        public static readonly BindableProperty LeftColorProperty =
            BindableProperty.Create(nameof(LeftColor), typeof(Color), typeof(Chip), Color.Transparent);

        public static readonly BindableProperty LeftColorModeProperty =
            BindableProperty.Create(nameof(LeftColorMode), typeof(ChipLeftColorMode), typeof(Chip), ChipLeftColorMode.Circle);

        public static readonly BindableProperty IsAbbreviatedTextProperty =
            BindableProperty.Create(nameof(IsAbbreviatedText), typeof(bool), typeof(Chip), false);

        public Chip()
        {
            Padding = new Thickness(8, 4);
            HasShadow = false;

            var mark = new BoxView { WidthRequest = 8, HeightRequest = 8, VerticalOptions = LayoutOptions.Center };
            mark.SetBinding(BoxView.ColorProperty, new Binding(nameof(LeftColor), source: this));
            
            label = new Label { FontSize = 13, VerticalTextAlignment = TextAlignment.Center };
            label.SetBinding(Label.TextColorProperty, new Binding(nameof(TextColor), source: this));

            PropertyChanged += (_, e) =>
            {
                if (e.PropertyName == nameof(Text) || e.PropertyName == nameof(IsAbbreviatedText))
                {
                    label.Text = IsAbbreviatedText && Text?.Length > 3 ? Text.Substring(0, 3) : Text;
                }

                if (e.PropertyName == nameof(LeftColorMode))
                {
                    mark.CornerRadius = LeftColorMode == ChipLeftColorMode.Circle ? 4 : 0;
                }
            };
            mark.CornerRadius = 4;
            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 6, Children = { mark, label } };
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        public Color LeftColor
        {
            get => (Color)GetValue(LeftColorProperty);
            set => SetValue(LeftColorProperty, value);
        }

        public ChipLeftColorMode LeftColorMode
        {
            get => (ChipLeftColorMode)GetValue(LeftColorModeProperty);
            set => SetValue(LeftColorModeProperty, value);
        }

        public bool IsAbbreviatedText
        {
            get => (bool)GetValue(IsAbbreviatedTextProperty);
            set => SetValue(IsAbbreviatedTextProperty, value);
        }

        private readonly Label label;
    }

    /// <summary>
    /// How a chip draws its left mark.
    /// </summary>
    public enum ChipLeftColorMode
    {
        Circle,
        Bar
    }
}
