using System;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Views.Base;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignalsMessagingView : BaseContentPage
    {
        /// <summary>
        /// Fixed bottom padding kept on iOS; the safe-area inset is added on top, so with a 34
        /// inset the padding is 48 + 34 = 82.
        /// </summary>
        private const double ContentBottomPadding = 48;

        private readonly ISafeAreaService iSafeAreaService;

        /// <summary>
        /// With no default value given, padding stays at the Thickness default until
        /// OnSizeAllocated sets it on iOS; other platforms never change it.
        /// </summary>
        public static readonly BindableProperty ContentPaddingProperty = BindableProperty.Create(
            nameof(ContentPadding),
            typeof(Thickness),
            typeof(SignalsMessagingView)
        );
        public Thickness ContentPadding
        {
            get => (Thickness)GetValue(ContentPaddingProperty);
            set => SetValue(ContentPaddingProperty, value);
        }

        public SignalsMessagingView() : this(
            ServiceLocator.Resolve<ILogger<SignalsMessagingView>>(),
            ServiceLocator.Resolve<ISafeAreaService>()
        )
        { }
        public SignalsMessagingView(ILogger<SignalsMessagingView> iLogger, ISafeAreaService iSafeAreaService)
        {
            this.iSafeAreaService = iSafeAreaService ?? throw new ArgumentNullException(nameof(iSafeAreaService));

            // A failed layout load is logged rather than thrown, so the page still builds but
            // TabReselectedCommand may stay unset.
            try
            {
                InitializeComponent();

                TabReselectedCommand = new DelegateCommand(OnTabReselected);
            }
            catch (Exception exception)
            {
                iLogger.LogError(exception, "Could not initialize MessagingView");
            }
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            if (Device.RuntimePlatform == Device.iOS)
            {
                DisplayInsets displayInsets = iSafeAreaService.SafeInsets;
                // Insets are read again on every size change, so rotation or resize picks up the
                // current bottom inset.
                ContentPadding = new Thickness(0, 0, 0, ContentBottomPadding + displayInsets.Bottom);
            }
        }

        private void OnTabReselected()
        {
            // Scrolls to index 0 in group -1 without animation, bringing the first message back
            // into view.
            MessagingList.ScrollTo(0, -1, ScrollToPosition.MakeVisible, animate: false);
        }
    }
}
