/*
 * Draws a page edge to edge with its navigation bar hidden, sizing the header and navigation-bar
 * background from status and action bar sizes given by a located safe-area service. Sizes are
 * reapplied on each appearance, Android safe area is switched back on when the page disappears,
 * and the hardware back button pops the modal stack.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.MVVM.Views.Extensions;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;

namespace DravaLix.Mobile.MVVM.Views.Base
{
	public partial class PostDetailCarouselView : BaseContentPage
	{
        #region [===== Bindable Properties =====]
        /// <summary>
        /// No default value is given, so Template stays null until XAML or code sets it.
        /// </summary>
        public static readonly BindableProperty TemplateProperty = BindableProperty.Create
        (
            nameof(Template),
            typeof(DataTemplate),
            typeof(PostDetailCarouselView)
        );

        public DataTemplate Template
        {
            get => (DataTemplate)GetValue(TemplateProperty);
            set => SetValue(TemplateProperty, value);
        }
        #endregion

        #region [===== Services =====]
        private readonly ISafeAreaService safeAreaService;
        #endregion

        #region [===== Constructor ======]
        public PostDetailCarouselView()
		{
			Xamarin.Forms.NavigationPage.SetHasNavigationBar(this, false);
			this.safeAreaService = ServiceLocator.Resolve<ISafeAreaService>();

			InitializeComponent();
		}
		#endregion

		#region [===== OnAppearing =====]
		protected override void OnAppearing()
		{
			base.OnAppearing();

			this.On<iOS>().SetUseSafeArea(false);
			this.On<Xamarin.Forms.PlatformConfiguration.Android>().SetUseSafeArea(false);

			// Safe area is off, so the header fills the status bar strip itself.
			this.header.HeightRequest = this.safeAreaService.GetStatusBarSize();
            this.navigationBarBackground.HeightRequest = this.safeAreaService.GetActionBarSize();
		}
        #endregion

        #region [===== OnDisappearing =====]
        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            this.On<Xamarin.Forms.PlatformConfiguration.Android>().SetUseSafeArea(true);
        }
        #endregion

        #region [===== OnBackButtonPressed =====]
        protected override bool OnBackButtonPressed()
        {
            // The pop is not awaited; returning true marks the press as handled, so default back
            // navigation is skipped.
            this.Navigation.PopModalAsync();

            return true;
        }
        #endregion
    }
}
