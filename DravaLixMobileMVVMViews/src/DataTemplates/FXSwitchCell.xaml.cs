/*
 * Defines a list cell with two bindable properties, label text and switch margin, which callers
 * can set or bind and the compiled XAML layout can use.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.DataTemplates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FXSwitchCell : ViewCell
    {
        /// <summary>
        /// Defaults to null and binds two-way by default, so a binding with no explicit mode also
        /// writes changes back to its source.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text),
            typeof(string),
            typeof(FXSwitchCell),
            null,
            BindingMode.TwoWay);

        /// <summary>
        /// Defaults to 10 left, 0 top, 20 right and 0 bottom until a value is set or bound.
        /// </summary>
        public static readonly BindableProperty SwitchMarginProperty = BindableProperty.Create(
            nameof(SwitchMargin),
            typeof(Thickness),
            typeof(FXSwitchCell),
            new Thickness(10, 0, 20, 0),
            BindingMode.TwoWay);

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public Thickness SwitchMargin
        {
            get { return (Thickness)GetValue(SwitchMarginProperty); }
            set { SetValue(SwitchMarginProperty, value); }
        }

        public FXSwitchCell()
        {
            // Loads the compiled XAML layout before any of the cell's visuals are used.
            InitializeComponent();
        }
    }
}
