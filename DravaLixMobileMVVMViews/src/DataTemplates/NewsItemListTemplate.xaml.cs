/*
 * Defines a Grid-based list item for news entries, with bindable properties for a title style,
 * share and bookmark commands, and bookmarked and premium flags. The constructor first builds the
 * XAML-defined content. It then asks the service locator for a platform service, and when that
 * service exists and its height flag is set, it pins the NewsTemplate element's height to 130.
 */
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.MVVM.Views.Converters;
using DravaLix.Mobile.MVVM.Views.Controls;
using DravaLix.Mobile.MVVM.Views.MarkupExtensions;
using DravaLix.Framework.Abstractions.Services;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.DataTemplates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewsItemListTemplate : Grid
    {
        #region Bindable Properties
        /// <summary>
        /// The default style is read from application resources once, when this type is first used,
        /// so "NewsTitleLabelStyle" must already be in Xamarin.Forms.Application.Current.Resources by then or the
        /// lookup throws.
        /// </summary>
        public static readonly BindableProperty TitleStyleProperty = BindableProperty.Create(
            nameof(TitleStyle),
            typeof(Style),
            typeof(NewsItemListTemplate),
            defaultValue: Xamarin.Forms.Application.Current.Resources["NewsTitleLabelStyle"],
            defaultBindingMode: BindingMode.OneWay
        );
        public Style TitleStyle
        {
            get { return (Style)GetValue(TitleStyleProperty); }
            set { SetValue(TitleStyleProperty, value); }
        }

        /// <summary>
        /// Defaults to null, so the view holds no command until one is set or bound. One-way means
        /// values flow from the binding source into the view only.
        /// </summary>
        public static readonly BindableProperty ShareCommandProperty = BindableProperty.Create(
            nameof(ShareCommand),
            typeof(ICommand),
            typeof(NewsItemListTemplate),
            null,
            BindingMode.OneWay
        );
        public ICommand ShareCommand
        {
            get => (ICommand)GetValue(ShareCommandProperty);
            set => SetValue(ShareCommandProperty, value);
        }

        public static readonly BindableProperty BookmarkCommandProperty = BindableProperty.Create(
            nameof(BookmarkCommand),
            typeof(ICommand),
            typeof(NewsItemListTemplate),
            null,
            BindingMode.OneWay
        );
        public ICommand BookmarkCommand
        {
            get => (ICommand)GetValue(BookmarkCommandProperty);
            set => SetValue(BookmarkCommandProperty, value);
        }

        /// <summary>
        /// Starts false, so an item with no binding shows as not bookmarked.
        /// </summary>
        public static readonly BindableProperty IsBookmarkedProperty = BindableProperty.Create(
            nameof(IsBookmarked),
            typeof(bool),
            typeof(NewsItemListTemplate),
            false,
            BindingMode.OneWay
        );
        public bool IsBookmarked
        {
            get => (bool)GetValue(IsBookmarkedProperty);
            set => SetValue(IsBookmarkedProperty, value);
        }

        /// <summary>
        /// Starts false; like the other properties, it is one-way from the binding source.
        /// </summary>
        public static readonly BindableProperty IsPremiumProperty = BindableProperty.Create(
            nameof(IsPremium),
            typeof(bool),
            typeof(NewsItemListTemplate),
            false,
            BindingMode.OneWay
        );
        public bool IsPremium
        {
            get => (bool)GetValue(IsPremiumProperty);
            set => SetValue(IsPremiumProperty, value);
        }
        #endregion

        #region Constructors

        public NewsItemListTemplate()
        {
            // Must run before NewsTemplate is used, because it creates the elements declared in
            // XAML and assigns that field.
            InitializeComponent();

            IHotFixService hotFixService = ServiceLocator.Resolve<IHotFixService>();

            // The null check lets a missing service leave the height exactly as the XAML sets it.
            if (hotFixService != null && hotFixService.ApplyHeightRequestFix)
            {
                // HeightRequest is in device-independent units and only requests a size; the
                // parent layout can still give a different height.
                NewsTemplate.HeightRequest = 130;
            }
        }
        #endregion
    }
}
