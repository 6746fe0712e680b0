/*
 * Ties the page's visibility to screen orientation: it publishes Landscape through the injected
 * pub/sub channel when shown and Portrait when left. Back presses go through the popup utility
 * service, which receives the base handler as a callback.
 */
using DravaLix.Framework.Abstractions.Enums;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.MVVM.Views.Base;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class LiveChartView : BaseContentPage
    {
        private readonly IPopupUtilsService iPopupUtilsService;
        private readonly IPubSub<ScreenOrientation> iPubSub;

        public LiveChartView(IPopupUtilsService iPopupUtilsService, IPubSub<ScreenOrientation> iPubSub)
        {
            this.iPopupUtilsService = iPopupUtilsService;
            this.iPubSub = iPubSub;
            InitializeComponent();
        }

        /// <summary>
        /// Used when the page is created without arguments; both services come from the service
        /// locator before chaining, so the fields are set before InitializeComponent runs.
        /// </summary>
        public LiveChartView() : this(ServiceLocator.Resolve<IPopupUtilsService>(), ServiceLocator.Resolve<IPubSub<ScreenOrientation>>()) { }

        protected override bool OnBackButtonPressed()
        {
            // Base back handling runs only if the popup service invokes the lambda; whatever bool
            // the service returns is this method's result.
            return iPopupUtilsService.SendBackPressed(() => base.OnBackButtonPressed());
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Landscape is published on appearing; OnDisappearing publishes Portrait.
            iPubSub.Pub(new ScreenOrientation(ScreenOrientationType.Landscape));
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            iPubSub.Pub(new ScreenOrientation(ScreenOrientationType.Portrait));
        }
    }
}
