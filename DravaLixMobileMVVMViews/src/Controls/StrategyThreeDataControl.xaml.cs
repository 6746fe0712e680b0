/*
 * A reusable Xamarin.Forms view holding three text/value string pairs as bindable properties, so a
 * page can supply them through bindings or XAML attributes. Each pair is a static BindableProperty
 * plus a CLR wrapper that reads and writes the view's bindable store. The constructor builds the
 * XAML-defined visual tree, and it is that markup, not this class, that decides how the six values
 * appear.
 */
using System.CodeDom.Compiler;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StrategyThreeDataControl : ContentView
    {

        #region Bindable Properties

        /// <summary>
        /// No default value or binding mode is given, so the value starts as null and bindings
        /// default to one-way; the other five properties follow the same pattern.
        /// </summary>
        public static readonly BindableProperty FirstTextProperty =
               BindableProperty.Create(
                    "FirstText",
                     typeof(string),
                     typeof(StrategyThreeDataControl));

        public string FirstText
        {
            get => (string)GetValue(FirstTextProperty);
            // Bindings and XAML call SetValue directly and skip this setter, so logic added to any
            // wrapper here would not run for bound values.
            set => SetValue(FirstTextProperty, value);
        }

        public static readonly BindableProperty SecondTextProperty =
                BindableProperty.Create(
                     "SecondText",
                      typeof(string),
                      typeof(StrategyThreeDataControl));

        public string SecondText
        {
            get => (string)GetValue(SecondTextProperty);
            set => SetValue(SecondTextProperty, value);
        }

        public static readonly BindableProperty ThirdTextProperty =
               BindableProperty.Create(
                    "ThirdText",
                     typeof(string),
                     typeof(StrategyThreeDataControl));

        public string ThirdText
        {
            get => (string)GetValue(ThirdTextProperty);
            set => SetValue(ThirdTextProperty, value);
        }

        public static readonly BindableProperty FirstValueProperty =
               BindableProperty.Create(
                    "FirstValue",
                     typeof(string),
                     typeof(StrategyThreeDataControl));

        public string FirstValue
        {
            get => (string)GetValue(FirstValueProperty);
            set => SetValue(FirstValueProperty, value);
        }

        public static readonly BindableProperty SecondValueProperty =
                BindableProperty.Create(
                     "SecondValue",
                      typeof(string),
                      typeof(StrategyThreeDataControl));

        public string SecondValue
        {
            get => (string)GetValue(SecondValueProperty);
            set => SetValue(SecondValueProperty, value);
        }

        public static readonly BindableProperty ThirdValueProperty =
               BindableProperty.Create(
                    "ThirdValue",
                     typeof(string),
                     typeof(StrategyThreeDataControl));

        public string ThirdValue
        {
            get => (string)GetValue(ThirdValueProperty);
            set => SetValue(ThirdValueProperty, value);
        }
        #endregion

        public StrategyThreeDataControl()
        {
            // Loads the markup's visual tree, so named child elements from the markup are only
            // usable after this call.
            InitializeComponent();
        }

    }
}
