using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    /// <summary>
    /// <see cref="CalendarReleaseControl"/> is a custom control that displays a calendar release with its date, actual, deviation and consensus values.
    /// </summary>
    public partial class CalendarReleaseControl : ContentView
    {
        /// <summary>
        /// Is current bindable property.
        /// </summary>
        public static readonly BindableProperty IsCurrentProperty =
            BindableProperty.Create("IsCurrent", typeof(bool), typeof(CalendarReleaseControl), false, defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Gets or sets if release is the current release.
        /// </summary>
        public bool IsCurrent
        {
            // Defaults to false, which gives the previous-release look.
            get { return (bool)GetValue(IsCurrentProperty); }
            // Goes through SetValue so the XAML bindings on selfReleaseControl update; true shows
            // the arrow and clock icon and switches the title to the white current-release text.
            set { SetValue(IsCurrentProperty, value); }
        }

        /// <summary>
        /// Initiate new <see cref="CalendarReleaseControl"/>
        /// </summary>
        public CalendarReleaseControl()
        {
            InitializeComponent();
        }
    }
}
