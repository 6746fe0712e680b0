/*
 * A Xamarin.Forms page that exposes two bindable item templates and a bindable content padding,
 * and hosts a collection named PostsCollection. The constructor resolves a safe-area service and
 * sets up a tab-reselect command that scrolls that collection back to its first item. Each time
 * the page is sized on iOS, it recomputes the bottom padding from the device's bottom safe-area
 * inset.
 */
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Views.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Base
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PostListView : BaseContentPage
    {
        public static readonly BindableProperty LatestTemplateProperty =
            BindableProperty.Create(nameof(LatestTemplate),
                                    typeof(DataTemplate),
                                    typeof(PostListView),
                                    default(DataTemplate));

        public DataTemplate LatestTemplate
        {
            get => (DataTemplate)GetValue(LatestTemplateProperty);
            set => SetValue(LatestTemplateProperty, value);
        }

        public static readonly BindableProperty HighLightTemplateProperty =
            BindableProperty.Create(nameof(HighLightTemplate),
                                    typeof(DataTemplate),
                                    typeof(PostListView),
                                    default(DataTemplate));

        public DataTemplate HighLightTemplate
        {
            get => (DataTemplate)GetValue(HighLightTemplateProperty);
            set => SetValue(HighLightTemplateProperty, value);
        }

        public static readonly BindableProperty ContentPaddingProperty =
            BindableProperty.Create(nameof(ContentPadding),
                                    typeof(Thickness),
                                    typeof(PostListView),
                                    new Thickness(0));

        public Thickness ContentPadding
        {
            get => (Thickness)GetValue(ContentPaddingProperty);
            set => SetValue(ContentPaddingProperty, value);
        }

        private readonly ISafeAreaService iSafeAreaService;
        /// <summary>
        /// Fixed space added on top of the bottom safe-area inset. For example, an inset of 34
        /// gives a bottom padding of 48 + 34 = 82.
        /// </summary>
        private const double ContentBottomPadding = 48;

        public PostListView()
        {
            InitializeComponent();

            // Resolved once here because OnSizeAllocated reads it on every layout pass on iOS.
            iSafeAreaService = ServiceLocator.Resolve<ISafeAreaService>();

            TabReselectedCommand = new DelegateCommand(OnTabReselected);
        }

        private void OnTabReselected()
        {
            // Item index 0 with group index -1 targets the first item outside any group, and
            // passing false turns off animation so the jump is immediate.
            PostsCollection.ScrollTo(0, -1, ScrollToPosition.MakeVisible, false);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // On other platforms this method leaves ContentPadding unchanged.
            if (Device.RuntimePlatform == Device.iOS)
            {
                var insets = iSafeAreaService.SafeInsets;
                // Left, top and right are reset to 0 on each pass, overwriting any other values
                // set for them.
                ContentPadding = new Thickness(0, 0, 0, ContentBottomPadding + insets.Bottom);
            }
            
        }
    }
}
