/*
 * Code-behind for a Xamarin.Forms page whose collection scrolls back to its first item when the
 * tab is reselected. On iOS it also pads the content bottom by a fixed 48 plus the safe-area
 * bottom inset, exposed through the bindable ContentPadding property. Dependencies come from the
 * constructor, or from ServiceLocator for the parameterless one.
 */
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.MVVM.Commands;
using Microsoft.Extensions.Logging;
using System;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class SignalsOpenView : Base.BaseContentPage
    {
        /// <summary>
        /// The default is a zero thickness, so the padding stays empty on platforms other than iOS.
        /// </summary>
        public static readonly BindableProperty ContentPaddingProperty =
            BindableProperty.Create("ContentPadding",
                                     typeof(Thickness),
                                     typeof(SignalsOpenView),
                                     new Thickness(0),
                                     BindingMode.OneWay,
                                     null,
                                     null,
                                     null,
                                     null,
                                     null);

        /// <summary>
        /// Added to the safe-area bottom inset. For example, an inset of 34 gives a bottom padding
        /// of 82.
        /// </summary>
        private const double ContentBottomPadding = 48;

        private readonly ISafeAreaService iSafeAreaService;

        public Thickness ContentPadding
        {
            get { return (Thickness)GetValue(ContentPaddingProperty); }
            set { SetValue(ContentPaddingProperty, value); }
        }

        public SignalsOpenView(ILogger<SignalsOpenView> iLogger, ISafeAreaService iSafeAreaService)
        {
            // Checked before the try block, so a missing service throws here instead of being
            // logged.
            this.iSafeAreaService = iSafeAreaService ?? throw new ArgumentNullException(nameof(iSafeAreaService));

            try
            {
                InitializeComponent();

                TabReselectedCommand = new DelegateCommand(OnTabReselected);
            }
            catch (Exception ex)
            {
                // The exception is logged and construction continues.
                iLogger.LogError(ex, ex.Message);
            }
        }

        public SignalsOpenView()
            : this(ServiceLocator.Resolve<ILogger<SignalsOpenView>>(), ServiceLocator.Resolve<ISafeAreaService>())
        {
        }

        /// <summary>
        /// Runs on each size allocation, so the padding follows the current insets.
        /// </summary>
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            if (Device.RuntimePlatform == Device.iOS)
            {
                var safeArea = iSafeAreaService.SafeInsets;
                ContentPadding = new Thickness(0, 0, 0, ContentBottomPadding + safeArea.Bottom);
            }
        }

        private void OnTabReselected()
        {
            // Jumps to the first item with no animation.
            SignalsCollection.ScrollTo(index: 0, position: ScrollToPosition.MakeVisible, animate: false);
        }
    }
}
