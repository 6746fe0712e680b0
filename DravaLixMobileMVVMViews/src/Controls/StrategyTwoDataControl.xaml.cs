using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class StrategyTwoDataControl : ContentView
    {
        /// <summary>
        ///     The FirstText property
        /// </summary>
        public static readonly BindableProperty FirstTextProperty =
            BindableProperty.Create(nameof(FirstText), typeof(string), typeof(StrategyTwoDataControl));

        /// <summary>
        ///     The SecondText property
        /// </summary>
        public static readonly BindableProperty SecondTextProperty =
            BindableProperty.Create(nameof(SecondText), typeof(string), typeof(StrategyTwoDataControl));

        /// <summary>
        ///     The FirstValue property
        /// </summary>
        public static readonly BindableProperty FirstValueProperty =
            BindableProperty.Create(nameof(FirstValue), typeof(string), typeof(StrategyTwoDataControl));

        /// <summary>
        ///     The SecondValue property
        /// </summary>
        public static readonly BindableProperty SecondValueProperty =
            BindableProperty.Create(nameof(SecondValue), typeof(string), typeof(StrategyTwoDataControl));

        /// <summary>
        ///     First Text Label
        /// </summary>
        public string FirstText
        {
            // Unset values read as null because no default is given. The XAML binds to this
            // property by name, so a rename must also change the Path there.
            get { return (string)GetValue(FirstTextProperty); }
            // Bindings call SetValue directly and skip this setter, so any logic added here would
            // not run for bound values.
            set { SetValue(FirstTextProperty, value); }
        }

        /// <summary>
        ///     Second Text Label
        /// </summary>
        public string SecondText
        {
            get { return (string)GetValue(SecondTextProperty); }
            set { SetValue(SecondTextProperty, value); }
        }

        /// <summary>
        ///     First Value Label
        /// </summary>
        public string FirstValue
        {
            get { return (string)GetValue(FirstValueProperty); }
            set { SetValue(FirstValueProperty, value); }
        }

        /// <summary>
        ///     Secondvalue
        /// </summary>
        public string SecondValue
        {
            get { return (string)GetValue(SecondValueProperty); }
            set { SetValue(SecondValueProperty, value); }
        }

        /// <summary>
        ///     Creates a new instance of StrategyTwoDataControl
        /// </summary>
        public StrategyTwoDataControl()
        {
            // Builds the labels and resolves the x:Reference to this control, which every label
            // uses as its binding source.
            InitializeComponent();
        }
    }
}
