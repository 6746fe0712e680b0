/*
 * Builds a message card entirely in code: a themed frame with an author header, a market and
 * category row, a title, an HTML description, an optional picture, tags and a date footer, all
 * bound to the message set as binding context. The constructor calls InitializeComponent, which
 * creates every element, registers converters in Resources and wires the gestures. A tap on the
 * card runs both OpenDetailCommand and TapCommand with the message, and a tap on the picture runs
 * ImageTapCommand with its address. Colors follow the app's light or dark theme.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Essentials;
using Xamarin.Forms.Xaml;
using System;
using DravaLix.Mobile.MVVM.Resources.Images;
using DravaLix.Mobile.MVVM.Views.Converters;
using DravaLix.Mobile.MVVM.Views.Effects;
using Xamarin.Forms.Internals;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class MessagingEditorialItemControl : Grid
    {
        public ICommand OpenDetailCommand 
        {
            get
            {
                return (ICommand)GetValue(OpenDetailCommandProperty);
            }
            set
            {
                SetValue(OpenDetailCommandProperty, value);
            }
        }

        public MessagingEditorialItemControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Defaults to null and one-way, so the card only reads the command the page supplies.
        /// </summary>
        public static readonly BindableProperty OpenDetailCommandProperty =
            BindableProperty.Create(nameof(OpenDetailCommand), typeof(ICommand), typeof(MessagingEditorialItemControl), null, BindingMode.OneWay);

        /// <summary>
        /// Commands the signals page binds: a tap on the card (TapCommand, with the message), on
        /// its picture (ImageTapCommand, with the picture's address) and on a link (OpenLinkCommand).
        /// </summary>
        public static readonly BindableProperty TapCommandProperty =
            BindableProperty.Create(nameof(TapCommand), typeof(ICommand), typeof(MessagingEditorialItemControl));

        public static readonly BindableProperty ImageTapCommandProperty =
            BindableProperty.Create(nameof(ImageTapCommand), typeof(ICommand), typeof(MessagingEditorialItemControl));

        public static readonly BindableProperty OpenLinkCommandProperty =
            BindableProperty.Create(nameof(OpenLinkCommand), typeof(ICommand), typeof(MessagingEditorialItemControl));

        public ICommand TapCommand
        {
            get => (ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        public ICommand ImageTapCommand
        {
            get => (ICommand)GetValue(ImageTapCommandProperty);
            set => SetValue(ImageTapCommandProperty, value);
        }

        public ICommand OpenLinkCommand
        {
            get => (ICommand)GetValue(OpenLinkCommandProperty);
            set => SetValue(OpenLinkCommandProperty, value);
        }
    

        /// <summary>
        /// Passed unchanged as the converter parameter to the category icon and clock icon
        /// bindings.
        /// </summary>
        private const string IconResourceFormat = "DravaLix.Mobile.MVVM.Resources.Images.Icons.{0}";

        // 🔥 PROPIEDADES PÚBLICAS PARA ACCEDER A LOS ELEMENTOS
        public Grid MessagingEditorialView { get; private set; }
        public Icon CategoryIconImage { get; private set; }

        /// <summary>
        /// Reads a font family from the application-wide resources, so Application.Current must
        /// exist and hold the key before the card is built.
        /// </summary>
        private static string StaticFont(string key) => (string)Xamarin.Forms.Application.Current.Resources[key];

        private static double SmallFontSize => Device.GetNamedSize(NamedSize.Small, typeof(Label));

        /// <summary>
        /// Runs once per instance, because a second call would add the same converter keys to
        /// Resources again.
        /// </summary>
        private void InitializeComponent()
        {
            var dateTimeConverter = new DateTimeConverter { ShowToday = false };
            var categoryIconConverter = new SignalsCategoryIconConverter();
            var tagsToStringConverter = new TagsToStringConverter();
            var iconToSvgConverter = new IconToSvgWithPrefixConverter();
            var notNullConverter = new NotNullConverter();

            SetAppThemeColor(this, VisualElement.BackgroundColorProperty, Color.White, Color.FromHex("#1A202C"));
            HeightRequest = 416;

            var tapGesture = new TapGestureRecognizer();
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("OpenDetailCommand", source: this));
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            var cardTapGesture = new TapGestureRecognizer();
            cardTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(TapCommand), source: this));
            cardTapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            GestureRecognizers.Add(tapGesture);
            GestureRecognizers.Add(cardTapGesture);

            Resources.Add("DateTimeConverter", dateTimeConverter);
            Resources.Add("CategoryIconConverter", categoryIconConverter);
            Resources.Add("TagsToStringConverter", tagsToStringConverter);
            Resources.Add("IconToSvg", iconToSvgConverter);
            Resources.Add("NotNullConverter", notNullConverter);

            var card = new Frame
            {
                Margin = new Thickness(8, 4),
                Padding = new Thickness(16, 20, 16, 0),
                CornerRadius = 5f,
                HasShadow = true
            };
            SetAppThemeColor(card, VisualElement.BackgroundColorProperty, Color.White, Color.FromHex("#2D3748"));

            var cardGrid = new Grid
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                RowSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };

            // Header: author and category
            var headerFrame = new Frame
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                CornerRadius = 5f,
                HasShadow = false
            };
            Grid.SetRow(headerFrame, 0);
            Grid.SetColumn(headerFrame, 0);

            var headerGrid = new Grid
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                RowSpacing = 0,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Auto }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };
            SetAppThemeColor(headerGrid, VisualElement.BackgroundColorProperty, Color.White, Color.FromHex("#2D3748"));

            var authorImageSource = new UriImageSource
            {
                CacheValidity = TimeSpan.FromDays(7),
                CachingEnabled = true
            };
            authorImageSource.SetBinding(UriImageSource.UriProperty, new Binding("Content.Author.ImageUrl"));

            var authorImage = new Image
            {
                Margin = new Thickness(0, 0, 8, 0),
                Aspect = Aspect.Fill,
                HeightRequest = 36,
                WidthRequest = 36,
                VerticalOptions = LayoutOptions.Center,
                Source = authorImageSource
            };
            authorImage.Effects.Add(new RoundImageEffect());
            Grid.SetRow(authorImage, 0);
            Grid.SetRowSpan(authorImage, 2);
            Grid.SetColumn(authorImage, 0);
            headerGrid.Children.Add(authorImage);

            var authorText = new FormattedString();
            var authorNameSpan = new Span();
            authorNameSpan.SetBinding(Span.TextProperty, new Binding("Content.Author.Name"));
            authorText.Spans.Add(authorNameSpan);
            authorText.Spans.Add(new Span { Text = " | " });
            var authorCompanySpan = new Span();
            authorCompanySpan.SetBinding(Span.TextProperty, new Binding("Content.Author.Company"));
            authorText.Spans.Add(authorCompanySpan);

            var authorLabel = new Label
            {
                FontFamily = StaticFont("BoldFont"),
                FontSize = SmallFontSize,
                LineBreakMode = LineBreakMode.WordWrap,
                FormattedText = authorText
            };
            SetAppThemeColor(authorLabel, Label.TextColorProperty, Color.FromHex("#49494F"), Color.FromHex("#CBD5E0"));
            Grid.SetRow(authorLabel, 0);
            Grid.SetColumn(authorLabel, 1);
            headerGrid.Children.Add(authorLabel);

            var categoryStack = new StackLayout
            {
                Margin = new Thickness(0, 2, 0, 0),
                Orientation = StackOrientation.Horizontal,
                Spacing = 0
            };
            Grid.SetRow(categoryStack, 1);
            Grid.SetColumn(categoryStack, 1);

            var marketText = new FormattedString();
            var marketSpan = new Span();
            marketSpan.SetBinding(Span.TextProperty, new Binding("Content.Market"));
            marketText.Spans.Add(marketSpan);
            marketText.Spans.Add(new Span { Text = " - " });

            var marketLabel = new Label
            {
                FontFamily = StaticFont("BoldFont"),
                FontSize = SmallFontSize,
                FormattedText = marketText
            };
            SetAppThemeColor(marketLabel, Label.TextColorProperty, Color.FromHex("#7598C4"), Color.FromHex("#99B2D3"));
            categoryStack.Children.Add(marketLabel);

            var categoryIcon = new Icon
            {
                BackgroundColor = Color.Transparent,
                HeightRequest = 18,
                MinimumHeightRequest = 18,
                MinimumWidthRequest = 18,
                VerticalOptions = LayoutOptions.Start,
                WidthRequest = 18
            };
            categoryIcon.SetBinding(Icon.ResourceIdProperty, new Binding("Content.Category", converter: categoryIconConverter, converterParameter: IconResourceFormat));
            SetAppThemeColor(categoryIcon, Icon.ColorProperty, Color.FromHex("#7598C4"), Color.FromHex("#99B2D3"));
            categoryStack.Children.Add(categoryIcon);

            var categoryLabel = new Label
            {
                Margin = new Thickness(4, 0, 0, 0),
                FontFamily = StaticFont("BoldFont"),
                FontSize = SmallFontSize
            };
            categoryLabel.SetBinding(Label.TextProperty, new Binding("Content.Category"));
            SetAppThemeColor(categoryLabel, Label.TextColorProperty, Color.FromHex("#7598C4"), Color.FromHex("#99B2D3"));
            categoryStack.Children.Add(categoryLabel);

            headerGrid.Children.Add(categoryStack);
            headerFrame.Content = headerGrid;
            cardGrid.Children.Add(headerFrame);

            // Body: title, description and image
            var bodyStack = new StackLayout
            {
                Margin = new Thickness(0, 12, 0, 0),
                Spacing = 1
            };
            Grid.SetRow(bodyStack, 1);
            Grid.SetColumn(bodyStack, 0);

            var titleLabel = new Label
            {
                FontFamily = StaticFont("BoldFont"),
                FontSize = 18,
                LineBreakMode = LineBreakMode.TailTruncation,
                MaxLines = 2
            };
            titleLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Content.Author", converter: notNullConverter));
            titleLabel.SetBinding(Label.TextProperty, new Binding("Content.Title"));
            SetAppThemeColor(titleLabel, Label.TextColorProperty, Color.FromHex("#2D3748"), Color.FromHex("#FFFFFF"));
            bodyStack.Children.Add(titleLabel);

            var descriptionLabel = new Label
            {
                Margin = new Thickness(0, 8, 0, 0),
                FontFamily = StaticFont("LightFont"),
                FontSize = 14,
                LineHeight = 1.3,
                TextType = TextType.Html
            };
            Grid.SetRow(descriptionLabel, 1);
            Grid.SetColumn(descriptionLabel, 0);
            SetAppThemeColor(descriptionLabel, VisualElement.BackgroundColorProperty, Color.White, Color.FromHex("#2D3748"));
            descriptionLabel.SetBinding(Label.TextProperty, new Binding("Content.Description"));
            SetAppThemeColor(descriptionLabel, Label.TextColorProperty, Color.FromHex("#484A54"), Color.FromHex("#FFFFFF"));

            var withImageTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("Content.ImageUrl", converter: notNullConverter),
                Value = "true"
            };
            withImageTrigger.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 60d });
            descriptionLabel.Triggers.Add(withImageTrigger);

            var withoutImageTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("Content.ImageUrl", converter: notNullConverter),
                Value = "false"
            };
            withoutImageTrigger.Setters.Add(new Setter { Property = VisualElement.MinimumHeightRequestProperty, Value = 200d });
            descriptionLabel.Triggers.Add(withoutImageTrigger);

            bodyStack.Children.Add(descriptionLabel);

            var imageGrid = new Grid
            {
                Margin = new Thickness(0, 12, 0, 0),
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill
            };
            Grid.SetRow(imageGrid, 2);
            Grid.SetColumn(imageGrid, 0);
            imageGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("Content.ImageUrl", converter: notNullConverter));

            var imageBackground = new BoxView
            {
                HeightRequest = 140,
                HorizontalOptions = LayoutOptions.Fill,
                Opacity = 0.8,
                VerticalOptions = LayoutOptions.Fill
            };
            SetAppThemeColor(imageBackground, VisualElement.BackgroundColorProperty, Color.FromHex("#CBD5E0"), Color.FromHex("#4A5568"));
            imageGrid.Children.Add(imageBackground);

            var contentImage = new Image
            {
                HeightRequest = 140,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            contentImage.SetBinding(Image.SourceProperty, new Binding("Content.ImageUrl"));
            var imageTapGesture = new TapGestureRecognizer();
            imageTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(ImageTapCommand), source: this));
            imageTapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Content.ImageUrl"));
            contentImage.GestureRecognizers.Add(imageTapGesture);
            imageGrid.Children.Add(contentImage);

            bodyStack.Children.Add(imageGrid);
            cardGrid.Children.Add(bodyStack);

            // Tags
            var tagsLabel = new Label
            {
                Margin = new Thickness(0, 8, 0, 0),
                FontFamily = StaticFont("BoldFont"),
                FontSize = 14,
                LineBreakMode = LineBreakMode.TailTruncation,
                MaxLines = 1
            };
            Grid.SetRow(tagsLabel, 2);
            Grid.SetColumn(tagsLabel, 0);
            SetAppThemeColor(tagsLabel, VisualElement.BackgroundColorProperty, Color.White, Color.FromHex("#2D3748"));
            tagsLabel.SetBinding(Label.TextProperty, new Binding("Content.Tags", converter: tagsToStringConverter));
            SetAppThemeColor(tagsLabel, Label.TextColorProperty, Color.FromHex("#49494F"), Color.FromHex("#CBD5E0"));
            cardGrid.Children.Add(tagsLabel);

            // Footer: publication date
            var dateStack = new StackLayout
            {
                Margin = new Thickness(0, 8, 0, 8),
                Orientation = StackOrientation.Horizontal,
                Spacing = 4
            };
            Grid.SetRow(dateStack, 3);
            Grid.SetColumn(dateStack, 0);
            SetAppThemeColor(dateStack, VisualElement.BackgroundColorProperty, Color.White, Color.FromHex("#2D3748"));

            var clockIcon = new Icon
            {
                HeightRequest = 14,
                WidthRequest = 14
            };
            clockIcon.SetBinding(Icon.ResourceIdProperty, new Binding(".", converter: iconToSvgConverter, converterParameter: IconResourceFormat, source: ImageResources.IconClock));
            SetAppThemeColor(clockIcon, Icon.ColorProperty, Color.FromHex("#49494F"), Color.FromHex("#CBD5E0"));
            dateStack.Children.Add(clockIcon);

            var dateText = new FormattedString();
            var dateSpan = new Span();
            dateSpan.SetBinding(Span.TextProperty, new Binding("DateUtc", stringFormat: "{0:MMMM d, HH:mm}"));
            dateText.Spans.Add(dateSpan);
            dateText.Spans.Add(new Span { Text = " GMT" });

            var dateLabel = new Label
            {
                FontSize = 13,
                FormattedText = dateText
            };
            SetAppThemeColor(dateLabel, Label.TextColorProperty, Color.FromHex("#49494F"), Color.FromHex("#CBD5E0"));
            dateStack.Children.Add(dateLabel);

            cardGrid.Children.Add(dateStack);
            card.Content = cardGrid;
            Children.Add(card);

            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("MessagingEditorialView", this);
            if (StyleId == null)
            {
                StyleId = "MessagingEditorialView";
            }
            nameScope.RegisterName("CategoryIconImage", categoryIcon);
            if (categoryIcon.StyleId == null)
            {
                categoryIcon.StyleId = "CategoryIconImage";
            }

            MessagingEditorialView = this;
            CategoryIconImage = categoryIcon;
        }

        private static void SetAppThemeColor(BindableObject target, BindableProperty property, Color light, Color dark)
        {
            // SetOnAppTheme applies the light or dark value for the current theme and switches it
            // when the theme changes.
            target.SetOnAppTheme(property, light, dark);
        }
    
    }
}
