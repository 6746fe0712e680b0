/*
 * Declares a Grid subclass that serves as a news highlight item template, with its layout built by
 * the compiled XAML partial. It exposes six bindable properties: a title style, bookmark and tap
 * commands, and three boolean flags. A containing list or carousel can set them through bindings
 * or styles.
 */
using System.Windows.Input;
using DravaLix.Mobile.MVVM.Resources.Enums;
using DravaLix.Mobile.MVVM.Resources.Images;
using DravaLix.Mobile.MVVM.Views.Controls;
using DravaLix.Mobile.MVVM.Views.MarkupExtensions;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;
using Xamarin.Forms.Xaml;
namespace DravaLix.Mobile.MVVM.Views.DataTemplates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewsHighLightItemListTemplate : Grid
    {
        /// <summary>
        /// The default is read from application resources when this type is first used, so
        /// Xamarin.Forms.Application.Current must already hold this key or the lookup throws. Later changes to
        /// that resource don't reach the default.
        /// </summary>
        public static readonly BindableProperty TitleStyleProperty = BindableProperty.Create(nameof(TitleStyle), typeof(Style), typeof(NewsHighLightItemListTemplate), Xamarin.Forms.Application.Current.Resources["HighLightTemplateTitleLabelStyle"]);
        /// <summary>
        /// There is no default value, so the command stays null until it is bound or set.
        /// </summary>
        public static readonly BindableProperty BookmarkCommandProperty = BindableProperty.Create(nameof(BookmarkCommand), typeof(ICommand), typeof(NewsHighLightItemListTemplate));

        /// <summary>
        /// Defaults to false, so the flag reads false until a binding supplies a value.
        /// </summary>
        public static readonly BindableProperty IsBookmarkedProperty = BindableProperty.Create(nameof(IsBookmarked), typeof(bool), typeof(NewsHighLightItemListTemplate), false);

        public static readonly BindableProperty IsPremiumProperty = BindableProperty.Create(nameof(IsPremium), typeof(bool), typeof(NewsHighLightItemListTemplate), false);

        /// <summary>
        /// Like BookmarkCommand, this has no default and is null until it is bound or set.
        /// </summary>
        public static readonly BindableProperty CarouselItemTappedCommandProperty = BindableProperty.Create(nameof(CarouselItemTappedCommand), typeof(ICommand), typeof(NewsHighLightItemListTemplate));

        /// <summary>
        /// This flag is independent of IsPremium. Both default to false, and nothing here keeps
        /// them in step.
        /// </summary>
        public static readonly BindableProperty ShowPremiumHighlightProperty = BindableProperty.Create(nameof(ShowPremiumHighlight), typeof(bool), typeof(NewsHighLightItemListTemplate), false);

        /// <summary>
        /// The wrappers only forward to GetValue and SetValue. Bindings write the BindableProperty
        /// directly, so any logic added to a setter would be skipped for bound values.
        /// </summary>
        public Style TitleStyle
        {
            get => (Style)GetValue(TitleStyleProperty);
            set => SetValue(TitleStyleProperty, value);
        }

        public ICommand BookmarkCommand
        {
            get => (ICommand)GetValue(BookmarkCommandProperty);
            set => SetValue(BookmarkCommandProperty, value);
        }

        public bool IsBookmarked
        {
            // The cast cannot fail because the property is typed bool and defaults to false, so
            // GetValue never returns null.
            get => (bool)GetValue(IsBookmarkedProperty);
            set => SetValue(IsBookmarkedProperty, value);
        }

        public bool IsPremium
        {
            get => (bool)GetValue(IsPremiumProperty);
            set => SetValue(IsPremiumProperty, value);
        }

        public ICommand CarouselItemTappedCommand
        {
            get => (ICommand)GetValue(CarouselItemTappedCommandProperty);
            set => SetValue(CarouselItemTappedCommandProperty, value);
        }

        public bool ShowPremiumHighlight
        {
            get => (bool)GetValue(ShowPremiumHighlightProperty);
            set => SetValue(ShowPremiumHighlightProperty, value);
        }

        public NewsHighLightItemListTemplate()
        {
            // Builds the children declared in the XAML.
            InitializeComponent();
        }
    }
}
