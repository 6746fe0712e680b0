using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

using DravaLix.Framework.Abstractions.Services;
using DravaLix.Framework.Abstractions.Services.Account;
using DravaLix.Mobile.MVVM.Views.Extensions;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;

namespace DravaLix.Mobile.MVVM.Views.Base
{
	public partial class PostDetailCarouselView : BaseContentPage
	{
        #region [===== Bindable Properties =====]
        public static readonly BindableProperty TemplateProperty = BindableProperty.Create
        (
            nameof(Template),
            typeof(DataTemplate),
            typeof(PostDetailCarouselView)
        );

        /// <summary>
        /// Supplies the carousel's ItemTemplate through a binding on this page.
        /// </summary>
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
			// Resolved before InitializeComponent; OnAppearing relies on it being set.
			this.safeAreaService = ServiceLocator.Resolve<ISafeAreaService>();

			InitializeComponent();
		}
		#endregion

		#region [===== OnAppearing =====]
		protected override void OnAppearing()
		{
			base.OnAppearing();

			// Safe areas are turned off so the carousel, spanning rows 0 and 1, draws beneath the
			// status bar; header and navigationBarBackground supply the padding instead.
			this.On<iOS>().SetUseSafeArea(false);
			this.On<Android>().SetUseSafeArea(false);

			this.header.HeightRequest = this.safeAreaService.GetStatusBarSize();
            this.navigationBarBackground.HeightRequest = this.safeAreaService.GetActionBarSize();
		}
        #endregion

        #region [===== OnDisappearing =====]
        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Only Android's safe-area setting is restored here; iOS keeps false after leaving.
            this.On<Android>().SetUseSafeArea(true);
        }
        #endregion

        #region [===== OnBackButtonPressed =====]
        protected override bool OnBackButtonPressed()
        {
            // The pop is not awaited, so this returns before it completes; returning true keeps
            // the platform from also handling the hardware back key.
            this.Navigation.PopModalAsync();

            return true;
        }
        #endregion
    }
}
