/*
 * A bindable check box made of one tinted image, whose source and colour are switched by
 * IsChecked. Every change to IsChecked, either image or either colour calls Refresh, so the image
 * always matches the current state. A tap either runs Command with CommandParameter or, when no
 * command is set, toggles IsChecked itself. The state is never toggled locally while a command is
 * bound.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    /// <summary>
    /// A check box drawn with the checked or unchecked image in its colour. A tap runs Command with
    /// CommandParameter when one is bound (the view model then changes the bound state), else
    /// toggles IsChecked.
    /// </summary>
    public class CheckBox : ContentView
    {
        /// <summary>
        /// Two-way by default, so a local toggle writes back to the bound source.
        /// </summary>
        public static readonly BindableProperty IsCheckedProperty =
            BindableProperty.Create(nameof(IsChecked), typeof(bool), typeof(CheckBox), false, BindingMode.TwoWay, propertyChanged: (b, o, n) => ((CheckBox)b).Refresh());

        public static readonly BindableProperty CheckedImageSourceProperty =
            BindableProperty.Create(nameof(CheckedImageSource), typeof(ImageSource), typeof(CheckBox), propertyChanged: (b, o, n) => ((CheckBox)b).Refresh());

        public static readonly BindableProperty UncheckedImageSourceProperty =
            BindableProperty.Create(nameof(UncheckedImageSource), typeof(ImageSource), typeof(CheckBox), propertyChanged: (b, o, n) => ((CheckBox)b).Refresh());

        public static readonly BindableProperty CheckedColorProperty =
            BindableProperty.Create(nameof(CheckedColor), typeof(Color), typeof(CheckBox), default(Color), propertyChanged: (b, o, n) => ((CheckBox)b).Refresh());

        public static readonly BindableProperty UncheckedColorProperty =
            BindableProperty.Create(nameof(UncheckedColor), typeof(Color), typeof(CheckBox), default(Color), propertyChanged: (b, o, n) => ((CheckBox)b).Refresh());

        /// <summary>
        /// Command and CommandParameter are read only on a tap, so changing them needs no refresh.
        /// </summary>
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(CheckBox));

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(CheckBox));

        /// <summary>
        /// The only content, and the only element Refresh updates.
        /// </summary>
        private readonly TintImage image = new TintImage { Aspect = Aspect.AspectFit };

        public CheckBox()
        {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (_, __) => OnTapped();
            GestureRecognizers.Add(tap);
            Content = image;
            // Renders the default state straight away: unchecked, with no image until a source is
            // set and the default colour.
            Refresh();
        }

        public bool IsChecked
        {
            get => (bool)GetValue(IsCheckedProperty);
            set => SetValue(IsCheckedProperty, value);
        }

        public ImageSource CheckedImageSource
        {
            get => (ImageSource)GetValue(CheckedImageSourceProperty);
            set => SetValue(CheckedImageSourceProperty, value);
        }

        public ImageSource UncheckedImageSource
        {
            get => (ImageSource)GetValue(UncheckedImageSourceProperty);
            set => SetValue(UncheckedImageSourceProperty, value);
        }

        public Color CheckedColor
        {
            get => (Color)GetValue(CheckedColorProperty);
            set => SetValue(CheckedColorProperty, value);
        }

        public Color UncheckedColor
        {
            get => (Color)GetValue(UncheckedColorProperty);
            set => SetValue(UncheckedColorProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        /// <summary>
        /// With a command bound, IsChecked is left alone even if CanExecute is false, so the view
        /// model must change the bound state itself.
        /// </summary>
        private void OnTapped()
        {
            if (Command != null)
            {
                if (Command.CanExecute(CommandParameter))
                {
                    Command.Execute(CommandParameter);
                }

                return;
            }

            IsChecked = !IsChecked;
        }

        private void Refresh()
        {
            // For example, IsChecked true shows CheckedImageSource tinted with CheckedColor.
            image.Source = IsChecked ? CheckedImageSource : UncheckedImageSource;
            image.TintColor = IsChecked ? CheckedColor : UncheckedColor;
        }
    }
}
