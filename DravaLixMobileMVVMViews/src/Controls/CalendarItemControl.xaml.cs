/*
 * Exposes two command-and-parameter pairs and a separator colour as bindable properties of a
 * content view, so a page or template can bind tap and notification actions and styling into it.
 * Each property getter and setter only forwards to GetValue or SetValue on its static
 * BindableProperty field, and nothing in this code invokes the commands or reacts to changes.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class CalendarItemControl : ContentView
    {
        public ICommand TappedCommand { get => (ICommand)GetValue(TappedCommandProperty); set => SetValue(TappedCommandProperty, value); }
        public object TappedCommandParameter { get => GetValue(TappedCommandParameterProperty); set => SetValue(TappedCommandParameterProperty, value); }
        public ICommand NotificationCommand { get => (ICommand)GetValue(NotificationCommandProperty); set => SetValue(NotificationCommandProperty, value); }
        public object NotificationCommandParameter { get => GetValue(NotificationCommandParameterProperty); set => SetValue(NotificationCommandParameterProperty, value); }

        public Color SeparatorColor { get => (Color)GetValue(SeparatorColorProperty); set => SetValue(SeparatorColorProperty, value); }

        /// <summary>
        /// Created with only name, type and owner, so the binding mode is the default one-way and
        /// there is no default value, validation or change callback.
        /// </summary>
        public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create(
            nameof(TappedCommand),
            typeof(ICommand),
            typeof(CalendarItemControl));

        public static readonly BindableProperty TappedCommandParameterProperty = BindableProperty.Create(
            nameof(TappedCommandParameter),
            typeof(object),
            typeof(CalendarItemControl));

        public static readonly BindableProperty NotificationCommandProperty = BindableProperty.Create(
            nameof(NotificationCommand),
            typeof(ICommand),
            typeof(CalendarItemControl));

        public static readonly BindableProperty NotificationCommandParameterProperty = BindableProperty.Create(
            nameof(NotificationCommandParameter),
            typeof(object),
            typeof(CalendarItemControl));

        /// <summary>
        /// Color is a value type, so the unboxing cast in the SeparatorColor getter depends on the
        /// stored value always being a Color.
        /// </summary>
        public static readonly BindableProperty SeparatorColorProperty = BindableProperty.Create(
            nameof(SeparatorColor),
            typeof(Color),
            typeof(CalendarItemControl));
    }
}
