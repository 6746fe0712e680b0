namespace DravaLix.Mobile.MVVM.Views.Controls
{
    using System.Windows.Input;
    using Xamarin.Forms;

    public partial class SignalsOpenItemControl : Grid
    {
        /// <summary>
        /// No default value is given, so each command stays null until a binding sets it. Anything
        /// that executes these commands must allow for null.
        /// </summary>
        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(nameof(TapCommand),
                                                                       typeof(ICommand),
                                                                       typeof(SignalsOpenItemControl));

        /// <summary>
        /// The name passed to Create must match the property wrapper's name for XAML bindings to
        /// resolve, which is why nameof is used.
        /// </summary>
        public static readonly BindableProperty StrategyDetailCommandProperty =
                                                        BindableProperty.Create(nameof(StrategyDetailCommand),
                                                        typeof(ICommand),
                                                        typeof(SignalsOpenItemControl));

        public static readonly BindableProperty ToolTipCommandProperty =
                                                        BindableProperty.Create(nameof(ToolTipCommand),
                                                        typeof(ICommand),
                                                        typeof(SignalsOpenItemControl));
    }
}
