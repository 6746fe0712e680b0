/*
 * A StackLayout subclass that exposes six bindable properties so a page can pass in an item
 * collection, two commands, a refreshing flag and two URL strings. Each property is registered
 * once as a static BindableProperty with OneWay mode. In that mode, values flow from the binding
 * source into the control, and changes made inside the control are not pushed back to the source.
 * The CLR properties only forward to GetValue and SetValue. As a result, a value assigned in code
 * and a value supplied by a binding land in the same BindableObject store.
 */
using DravaLix.Mobile.MVVM.Resources.Colors;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Views.Converters;
using DravaLix.Mobile.MVVM.Views.DataTemplates;
using DravaLix.Mobile.MVVM.Views.Effects;
using DravaLix.Mobile.MVVM.Views.MarkupExtensions;
using System.Collections;
using System.Windows.Input;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    /// <summary>
    /// OnBoardingPaymentItemControl control.
    /// </summary>
    public partial class OnBoardingPaymentItemControl : StackLayout
    {
        /// <summary>
        /// ItemsSource BindableProperty.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(OnBoardingPaymentItemControl), default(IEnumerable), BindingMode.OneWay, null, null, null, null);

        /// <summary>
        /// Command BindableProperty.
        /// </summary>
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(OnBoardingPaymentItemControl), default(ICommand), BindingMode.OneWay, null, null, null, null);

        /// <summary>
        /// LinkCommand BindableProperty.
        /// </summary>
        public static readonly BindableProperty LinkCommandProperty =
            BindableProperty.Create(nameof(LinkCommand), typeof(ICommand), typeof(OnBoardingPaymentItemControl), default(ICommand), BindingMode.OneWay, null, null, null, null);

        /// <summary>
        /// IsRefreshing BindableProperty.
        /// </summary>
        public static readonly BindableProperty IsRefreshingProperty =
            BindableProperty.Create(nameof(IsRefreshing), typeof(bool), typeof(OnBoardingPaymentItemControl), null, BindingMode.OneWay, null, null, null, null);

        /// <summary>
        /// TermsUrl BindableProperty.
        /// </summary>
        public static readonly BindableProperty TermsUrlProperty =
            BindableProperty.Create(nameof(TermsUrl), typeof(string), typeof(OnBoardingPaymentItemControl), default(string), BindingMode.OneWay, null, null, null, null);

        /// <summary>
        /// PrivacyUrl BindableProperty.
        /// </summary>
        public static readonly BindableProperty PrivacyUrlProperty =
            BindableProperty.Create(nameof(PrivacyUrl), typeof(string), typeof(OnBoardingPaymentItemControl), default(string), BindingMode.OneWay, null, null, null, null);

        /// <summary>
        /// TermsUrl property.
        /// </summary>
        public string TermsUrl
        {
            // Reads the value from the bindable store rather than from a backing field; it is null
            // until a binding or assignment supplies a string.
            get { return (string)GetValue(TermsUrlProperty); }
            set { SetValue(TermsUrlProperty, value); }
        }

        /// <summary>
        /// PrivacyUrl property.
        /// </summary>
        public string PrivacyUrl
        {
            // This is paired with TermsUrl, and like it is a plain string, so no URL format is
            // checked anywhere in this control.
            get { return (string)GetValue(PrivacyUrlProperty); }
            set { SetValue(PrivacyUrlProperty, value); }
        }

        /// <summary>
        /// IsRefreshing property.
        /// </summary>
        public bool IsRefreshing
        {
            // This unboxes the stored object to bool, so whatever is stored under
            // IsRefreshingProperty must be a boolean for the cast to succeed.
            get { return (bool)GetValue(IsRefreshingProperty); }
            set { SetValue(IsRefreshingProperty, value); }
        }

        /// <summary>
        /// LinkCommand property.
        /// </summary>
        public ICommand LinkCommand
        {
            // This is kept separate from Command so that two distinct actions can be bound, and it
            // returns null until a command is bound or assigned.
            get { return (ICommand)GetValue(LinkCommandProperty); }
            set { SetValue(LinkCommandProperty, value); }
        }

        /// <summary>
        /// Command property.
        /// </summary>
        public ICommand Command
        {
            // Returns null until something binds or assigns a command, so anything invoking it has
            // to allow for that.
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// ItemsSource property.
        /// </summary>
        public IEnumerable ItemsSource
        {
            // Typed as the non-generic IEnumerable so any collection can be bound; the getter
            // returns the stored reference as is, without enumerating it.
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// OnBoardingPaymentItemControl constructor.
        /// </summary>
        public OnBoardingPaymentItemControl()
        {
            // Loads the child views declared in the XAML half of this partial class; without this
            // call the StackLayout would have no children.
            InitializeComponent();
        }
    }
}
