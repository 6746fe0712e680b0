/*
 * A Grid subclass that exposes bindable properties (title style, bookmark and carousel-tap
 * commands, and bookmark and premium flags) and builds its content from its XAML part in the
 * constructor. Each CLR property is a thin wrapper over GetValue/SetValue, so bindings, styles and
 * direct assignments all read and write the same stored value. Apart from TitleStyle, no property
 * declares a default.
 */
using System.Windows.Input;

using DravaLix.Mobile.MVVM.Resources.Colors;
using DravaLix.Mobile.MVVM.Resources.Images;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Views.Controls;
using DravaLix.Mobile.MVVM.Views.Converters;
using DravaLix.Mobile.MVVM.Views.Effects;
using DravaLix.Mobile.MVVM.Views.MarkupExtensions;

using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Shapes;

namespace DravaLix.Mobile.MVVM.Views.DataTemplates
{
    public partial class AnalysisHighLightItemListTemplate : Grid
    {
        #region Properties

        /// <summary>
        /// The default style is looked up once, when the type is first used, and all instances
        /// share it. Xamarin.Forms.Application.Current must already exist and hold this key at that point, or
        /// type initialization throws.
        /// </summary>
        public static readonly BindableProperty TitleStyleProperty =
            BindableProperty.Create(nameof(TitleStyle), typeof(Style), typeof(AnalysisHighLightItemListTemplate), Xamarin.Forms.Application.Current.Resources["HighLightTemplateTitleLabelStyle"]);

        /// <summary>
        /// The cast in the getter holds because the property is registered with type Style.
        /// </summary>
        public Style TitleStyle
        {
            get => (Style)GetValue(TitleStyleProperty);
            set => SetValue(TitleStyleProperty, value);
        }

        /// <summary>
        /// With no default value, the command stays null until it is set or bound.
        /// </summary>
        public static readonly BindableProperty BookmarkCommandProperty =
            BindableProperty.Create(nameof(BookmarkCommand), typeof(ICommand), typeof(AnalysisHighLightItemListTemplate));

        public ICommand BookmarkCommand
        {
            get => (ICommand)GetValue(BookmarkCommandProperty);
            set => SetValue(BookmarkCommandProperty, value);
        }

        /// <summary>
        /// Registered without a default, so it reads false until it is set or bound.
        /// </summary>
        public static readonly BindableProperty IsBookmarkedProperty =
            BindableProperty.Create(nameof(IsBookmarked), typeof(bool), typeof(AnalysisHighLightItemListTemplate));

        public bool IsBookmarked
        {
            get => (bool)GetValue(IsBookmarkedProperty);
            set => SetValue(IsBookmarkedProperty, value);
        }

        /// <summary>
        /// Also reads false until it is set or bound.
        /// </summary>
        public static readonly BindableProperty IsPremiumProperty =
            BindableProperty.Create(nameof(IsPremium), typeof(bool), typeof(AnalysisHighLightItemListTemplate));

        public bool IsPremium
        {
            get => (bool)GetValue(IsPremiumProperty);
            set => SetValue(IsPremiumProperty, value);
        }

        /// <summary>
        /// Like BookmarkCommand, this is null until it is set or bound.
        /// </summary>
        public static readonly BindableProperty CarouselItemTappedCommandProperty =
            BindableProperty.Create(nameof(CarouselItemTappedCommand), typeof(ICommand), typeof(AnalysisHighLightItemListTemplate));

        public ICommand CarouselItemTappedCommand
        {
            get => (ICommand)GetValue(CarouselItemTappedCommandProperty);
            set => SetValue(CarouselItemTappedCommandProperty, value);
        }

        /// <summary>
        /// Defaults to false, and is kept separate from IsPremium.
        /// </summary>
        public static readonly BindableProperty ShowPremiumHighlightProperty =
            BindableProperty.Create(nameof(ShowPremiumHighlight), typeof(bool), typeof(AnalysisHighLightItemListTemplate));

        public bool ShowPremiumHighlight
        {
            get => (bool)GetValue(ShowPremiumHighlightProperty);
            set => SetValue(ShowPremiumHighlightProperty, value);
        }

        #endregion

        #region ViewCycle

        /// <summary>
        /// Creating the first instance runs the static field initializers first, so the TitleStyle
        /// resource lookup happens before this constructor.
        /// </summary>
        public AnalysisHighLightItemListTemplate()
        {
            // Builds the children declared in XAML, which must happen before any of them is used.
            InitializeComponent();
        }

        #endregion
    }
}
