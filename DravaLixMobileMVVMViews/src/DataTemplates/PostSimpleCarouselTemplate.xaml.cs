/*
 * A Grid-based template control that holds a header view, share, subscribe and login commands, and
 * two visibility flags as bindable properties, so a page or a binding can set them. Each CLR
 * property only reads or writes its BindableProperty slot, which lets bindings and change
 * notification work. The constructor loads the control's XAML markup.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.DataTemplates
{
    public partial class PostSimpleCarouselTemplate : Grid
    {
        /// <summary>
        /// Typed as View, with no default given, so Header is null until something sets it.
        /// </summary>
        public static readonly BindableProperty HeaderProperty =
            BindableProperty.Create(
                nameof(Header),
                typeof(View),
                typeof(PostSimpleCarouselTemplate));

        /// <summary>
        /// No default is given for this or the other command properties, so each command is null
        /// unless bound or assigned.
        /// </summary>
        public static readonly BindableProperty ShareItemCommandProperty =
            BindableProperty.Create(
                nameof(ShareItemCommand),
                typeof(ICommand),
                typeof(PostSimpleCarouselTemplate));

        public static readonly BindableProperty SubscribeToPremiumCommandProperty =
            BindableProperty.Create(
                nameof(SubscribeToPremiumCommand),
                typeof(ICommand),
                typeof(PostSimpleCarouselTemplate));

        public static readonly BindableProperty LoginCommandProperty =
            BindableProperty.Create(
                nameof(LoginCommand),
                typeof(ICommand),
                typeof(PostSimpleCarouselTemplate));

        /// <summary>
        /// The default of true means the subscribe flag reads true until it is set to false.
        /// </summary>
        public static readonly BindableProperty IsSubscribeVisibleProperty =
            BindableProperty.Create(
                nameof(IsSubscribeVisible),
                typeof(bool),
                typeof(PostSimpleCarouselTemplate),
                true);

        /// <summary>
        /// Defaults to true as well, so both flags start true.
        /// </summary>
        public static readonly BindableProperty IsLoginVisibleProperty =
            BindableProperty.Create(
                nameof(IsLoginVisible),
                typeof(bool),
                typeof(PostSimpleCarouselTemplate),
                true);

        /// <summary>
        /// The bool cast reads a bool-typed slot whose default is true.
        /// </summary>
        public bool IsLoginVisible
        {
            get => (bool)GetValue(IsLoginVisibleProperty);
            set => SetValue(IsLoginVisibleProperty, value);
        }

        public bool IsSubscribeVisible
        {
            get => (bool)GetValue(IsSubscribeVisibleProperty);
            set => SetValue(IsSubscribeVisibleProperty, value);
        }

        public ICommand ShareItemCommand
        {
            get => (ICommand)GetValue(ShareItemCommandProperty);
            set => SetValue(ShareItemCommandProperty, value);
        }

        public ICommand LoginCommand
        {
            get => (ICommand)GetValue(LoginCommandProperty);
            set => SetValue(LoginCommandProperty, value);
        }

        public ICommand SubscribeToPremiumCommand
        {
            get => (ICommand)GetValue(SubscribeToPremiumCommandProperty);
            set => SetValue(SubscribeToPremiumCommandProperty, value);
        }

        public View Header
        {
            get => (View)GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public PostSimpleCarouselTemplate()
        {
            // Builds the child views declared in this control's XAML partial.
            InitializeComponent();
        }
    }
}
