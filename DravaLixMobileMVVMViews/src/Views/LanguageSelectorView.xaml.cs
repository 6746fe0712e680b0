/*
 * Code-behind for a popup page that builds its XAML, logs a load failure instead of throwing, and
 * turns the back button into closing the topmost popup.
 */
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LanguageSelectorView : Base.BasePopupPage
    {
        #region Constructor
        public LanguageSelectorView(ILogger<LanguageSelectorView> iLogger) : base(iLogger)
        {
            try
            {
                InitializeComponent();
            }
            catch (System.Exception exception)
            {
                iLogger.LogError(exception, exception.Message);
            }
        }
        /// <summary>
        /// Gets its logger from ServiceLocator, then chains to the constructor above.
        /// </summary>
        public LanguageSelectorView() : this(ServiceLocator.Resolve<ILogger<LanguageSelectorView>>())
        {

        }
        #endregion

        protected override bool OnBackButtonPressed()
        {
            if (PopupNavigation.Instance.PopupStack.Count > 0)
            {
                PopupNavigation.Instance.PopAsync();
            }
            // True marks the press handled, so default back navigation never runs, even with no
            // popup open.
            return true;
        }
    }
}
