/*
 * Sets the page's bottom content padding from the device safe area on iOS, and scrolls the signals
 * list to its top when the tab is reselected. The padding is recomputed on every size allocation,
 * so it follows size changes; other platforms keep the default zero thickness.
 */
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Controls;
using System;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignalsClosedView : BaseContentPage
    {
        public static readonly BindableProperty ContentPaddingProperty = BindableProperty
            .Create(nameof(ContentPadding), typeof(Thickness), typeof(SignalsClosedView), new Thickness());

        /// <summary>
        /// Fixed spacing added on top of the safe-area bottom inset.
        /// </summary>
        private const double ContentBottomPadding = 48;

        private readonly ISafeAreaService iSafeAreaService;

        public Thickness ContentPadding
        {
            get => (Thickness)GetValue(ContentPaddingProperty);
            set => SetValue(ContentPaddingProperty, value);
        }

        public SignalsClosedView(ILogger<SignalsClosedView> iLogger, ISafeAreaService iSafeAreaService) : base()
        {
            // This check runs before the try block, so a missing service throws instead of being
            // logged.
            this.iSafeAreaService = iSafeAreaService ?? throw new ArgumentNullException(nameof(iSafeAreaService));

            try
            {
                // A failure here is only logged, and TabReselectedCommand then stays unset.
                InitializeComponent();

                TabReselectedCommand = new DelegateCommand(OnTabReselected);
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, ex.Message);
            }
        }

        /// <summary>
        /// Resolves both dependencies from the service locator.
        /// </summary>
        public SignalsClosedView() : this(
            ServiceLocator.Resolve<ILogger<SignalsClosedView>>(),
            ServiceLocator.Resolve<ISafeAreaService>())
        { }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            if (Device.RuntimePlatform == Device.iOS)
            {
                DisplayInsets displayInsets = iSafeAreaService.SafeInsets;

                // For example, a bottom inset of 34 gives a bottom padding of 82.
                ContentPadding = new Thickness(0, 0, 0, ContentBottomPadding + displayInsets.Bottom);
            }
        }

        private void OnTabReselected()
        {
            // Index 0 with group index -1 jumps to the first item without animation.
            SignalsCollection.ScrollTo(0, -1, ScrollToPosition.Start, false);
        }
    }
}
