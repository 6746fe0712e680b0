/*
 * Lays out one post as a four-row grid built in code: the header, a horizontal strip of tags, the
 * HTML content and, at the bottom, a paywall banner. The bindable properties are set by the
 * hosting page, and the child views bind to them with this grid as the source. Tags and
 * HtmlContent instead bind through the inherited BindingContext. The constructor must build the
 * tree before any of these bindings take effect.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;

namespace DravaLix.Mobile.MVVM.Views.DataTemplates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PostCarouselTemplate : Grid
    {
        /// <summary>
        /// The bindable properties' accessors, so the views below read what the page binds.
        /// </summary>
        public ICommand BookmarkCommand { get => (ICommand)GetValue(BookmarkCommandProperty); set => SetValue(BookmarkCommandProperty, value); }
        public ICommand ShareItemCommand { get => (ICommand)GetValue(ShareItemCommandProperty); set => SetValue(ShareItemCommandProperty, value); }
        public ICommand TagTappedCommand { get => (ICommand)GetValue(TagTappedCommandProperty); set => SetValue(TagTappedCommandProperty, value); }
        public ICommand SubscribeCommand { get => (ICommand)GetValue(SubscribeCommandProperty); set => SetValue(SubscribeCommandProperty, value); }
        /// <summary>
        /// Drives the visibility of the row-3 banner, which holds the remaining-articles count and
        /// a subscribe button.
        /// </summary>
        public bool ShowPayWall { get => (bool)GetValue(ShowPayWallProperty); set => SetValue(ShowPayWallProperty, value); }
        /// <summary>
        /// Bound with the format "{0}", so the banner shows the bare number: a value of 3 reads
        /// "3".
        /// </summary>
        public int FreeRemainingArticles { get => (int)GetValue(FreeRemainingArticlesProperty); set => SetValue(FreeRemainingArticlesProperty, value); }
        public int FreeArticlesLimit { get => (int)GetValue(FreeArticlesLimitProperty); set => SetValue(FreeArticlesLimitProperty, value); }
        /// <summary>
        /// Two views share row 2: the WebView binds its visibility to this through
        /// ToNotBoolConverter, and the limit notice binds to it directly.
        /// </summary>
        public bool ShowLimitReached { get => (bool)GetValue(ShowLimitReachedProperty); set => SetValue(ShowLimitReachedProperty, value); }
        /// <summary>
        /// Shown through a ContentView in row 0, so the page can supply any view as the header.
        /// </summary>
        public View Header { get => (View)GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }

        /// <summary>
        /// Every property in this class registers with TwoWay as its default mode. A binding that
        /// gives no mode can therefore write changes back to its source.
        /// </summary>
        public static readonly BindableProperty HeaderProperty =
            BindableProperty.Create(
                propertyName: "Header",
                returnType: typeof(View),
                declaringType: typeof(PostCarouselTemplate),
                defaultValue: null,
                defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// The tag template reaches this template through the loader's parentValues, since each
        /// tag's BindingContext is the tag and not this grid.
        /// </summary>
        public static readonly BindableProperty TagTappedCommandProperty =
            BindableProperty.Create(
                propertyName: "TagTappedCommand",
                returnType: typeof(ICommand),
                declaringType: typeof(PostCarouselTemplate),
                defaultValue: null,
                defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty ShareItemCommandProperty =
            BindableProperty.Create(
                propertyName: "ShareItemCommand",
                returnType: typeof(ICommand),
                declaringType: typeof(PostCarouselTemplate),
                defaultValue: null,
                defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty BookmarkCommandProperty =
            BindableProperty.Create(
                propertyName: "BookmarkCommand",
                returnType: typeof(ICommand),
                declaringType: typeof(PostCarouselTemplate),
                defaultValue: null,
                defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty SubscribeCommandProperty =
            BindableProperty.Create(
                propertyName: "SubscribeCommand",
                returnType: typeof(ICommand),
                declaringType: typeof(PostCarouselTemplate),
                defaultValue: null,
                defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Defaults to 0, so the banner reads "0" until the page binds a value.
        /// </summary>
        public static readonly BindableProperty FreeRemainingArticlesProperty =
            BindableProperty.Create(
                propertyName: "FreeRemainingArticles",
                returnType: typeof(int),
                declaringType: typeof(PostCarouselTemplate),
                defaultValue: 0,
                defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// A default of 10 allowed free articles.
        /// </summary>
        public static readonly BindableProperty FreeArticlesLimitProperty =
            BindableProperty.Create(
                propertyName: "FreeArticlesLimit",
                returnType: typeof(int),
                declaringType: typeof(PostCarouselTemplate),
                defaultValue: 10,
                defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Defaults to false, so the banner stays hidden until the page turns it on.
        /// </summary>
        public static readonly BindableProperty ShowPayWallProperty =
            BindableProperty.Create(
                propertyName: "ShowPayWall",
                returnType: typeof(bool),
                declaringType: typeof(PostCarouselTemplate),
                defaultValue: false,
                defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Defaults to false, so the limit notice stays hidden until the page sets this property.
        /// </summary>
        public static readonly BindableProperty ShowLimitReachedProperty =
            BindableProperty.Create(
                propertyName: "ShowLimitReached",
                returnType: typeof(bool),
                declaringType: typeof(PostCarouselTemplate),
                defaultValue: false,
                defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Rows 0, 1 and 3 are Auto and row 2 is Star, so the content takes whatever height the
        /// other three rows leave.
        /// </summary>
        public PostCarouselTemplate()
        {
            // Without this call the grid has no rows, no children and no bindings.
            InitializeComponent();
        }

        /// <summary>
        /// The post: the header the page sets, the post's tags (a tap runs TagTappedCommand with
        /// the tag), its HTML content, and while the paywall shows the subscribe button and the
        /// free articles left; once the limit is reached, the notice and its subscribe button in
        /// place of the content.
        /// </summary>
        private void InitializeComponent()
        {
            NameScope.SetNameScope(this, new NameScope());
            ((INameScope)NameScope.GetNameScope(this)).RegisterName("PostCarousel", this);
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var header = new ContentView();
            header.SetBinding(ContentView.ContentProperty, new Binding(nameof(Header), source: this));
            Children.Add(header, 0, 0);

            var tagLoader = new TagTemplateLoader { parentValues = new object[] { this } };
            var tags = new CollectionView
            {
                ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Horizontal) { ItemSpacing = 4 },
                HeightRequest = 32,
                ItemTemplate = new DataTemplate(tagLoader.LoadDataTemplate)
            };
            tags.SetBinding(ItemsView.ItemsSourceProperty, "Tags");
            Children.Add(tags, 0, 1);

            var content = new WebView { VerticalOptions = LayoutOptions.FillAndExpand };
            content.SetBinding(WebView.SourceProperty, new Binding("HtmlContent", converter: new Converters.HtmlSafeTextToHtmlSourceConverter()));
            content.SetBinding(IsVisibleProperty, new Binding(nameof(ShowLimitReached), source: this, converter: new Converters.ToNotBoolConverter()));
            Children.Add(content, 0, 2);

            // The limit notice and the paywall banner each have a subscribe button running SubscribeCommand.
            Button SubscribeButton()
            {
                var subscribe = new Button { Style = (Style)Xamarin.Forms.Application.Current.Resources["HighlightedButtonStyle"], Text = DravaLix.Mobile.MVVM.Resources.Localization.AppResources.Subscribe };
                subscribe.SetBinding(Button.CommandProperty, new Binding(nameof(SubscribeCommand), source: this));
                return subscribe;
            }

            var limitReached = new StackLayout { Padding = new Thickness(20), Children = { new Label { HorizontalTextAlignment = TextAlignment.Center, Text = DravaLix.Mobile.MVVM.Resources.Localization.AppResources.NoPremium_Message }, SubscribeButton() } };
            limitReached.SetBinding(IsVisibleProperty, new Binding(nameof(ShowLimitReached), source: this));
            Children.Add(limitReached, 0, 2);

            var remaining = new Label { FontSize = 13, HorizontalTextAlignment = TextAlignment.Center };
            remaining.SetBinding(Label.TextProperty, new Binding(nameof(FreeRemainingArticles), source: this, stringFormat: "{0}"));
            var payWall = new StackLayout { Padding = new Thickness(20), Children = { remaining, SubscribeButton() } };
            payWall.SetBinding(IsVisibleProperty, new Binding(nameof(ShowPayWall), source: this));
            Children.Add(payWall, 0, 3);
        }

        private sealed partial class TagTemplateLoader
        {
            /// <summary>
            /// Filled with this grid in InitializeComponent, before the loader's LoadDataTemplate
            /// is passed to the tags' DataTemplate.
            /// </summary>
            internal object[] parentValues;
        }
    }
}
