/*
 * Specializes the shared post detail carousel for crypto posts: it supplies the crypto title and
 * PostType.Crypto and picks the culture used to load post details. At construction it checks
 * whether the current language is in the configured list of languages supported for crypto news.
 * When it is not, details are requested in the application's default culture instead of the base
 * class's choice, which is the same culture rule CryptoNewsListViewModel applies to its list.
 */
using System;
using System.Linq;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.Preferences.Dtos;
using DravaLix.Framework.Abstractions.Share;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
namespace DravaLix.Mobile.MVVM.ViewModels
{
    /// <summary>
    /// View model for news detail carousel shared for all news views.
    /// </summary>
    public class CryptoNewsDetailCarouselViewModel : PostDetailCarouselViewModel
    {

        #region Private Attributes

        /// <summary>
        /// Kept as a monitor so DefaultCultureName is read on each call and reflects option
        /// reloads.
        /// </summary>
        private readonly IOptionsMonitor<ApplicationOptions> iApplicationOptions;
        /// <summary>
        /// True when the current language is not supported for crypto news. It is computed once in
        /// the constructor, so a later language change is not picked up by this instance.
        /// </summary>
        private readonly bool showWarningAdvice;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor method.
        /// </summary>
        /// <param name="iApplicationOptions"></param>
        /// <param name="iLogger"></param>
        /// <param name="taskHelperFactory"></param>
        /// <param name="iShare"></param>
        /// <param name="iPostAppService"></param>
        /// <param name="iLocalization"></param>
        /// <param name="iHtmlStylerService"></param>
        /// <param name="iNavigationService"></param>
        /// <param name="iBookmarkAppService"></param>
        /// <param name="iNewsModelMapper"></param>
        /// <param name="iAdService"></param>
        /// <param name="iPayWallService"></param>
        public CryptoNewsDetailCarouselViewModel(ILogger<CryptoNewsDetailCarouselViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            IShare iShare,
            IPostAppService iPostAppService,
            ILocalization iLocalization,
            IHtmlStylerService iHtmlStylerService,
            INavigationService iNavigationService,
            IBookmarkAppService iBookmarkAppService,
            INewsModelMapper iNewsModelMapper,
            IAdService iAdService,
            IOptionsMonitor<ApplicationOptions> iApplicationOptions,
            IOptionsMonitor<Framework.Abstractions.Localization.Options.LocalizationOptions> iLocalizationOptions,
            IUserPreferences iUserPreferences,
            IUserManager iUserManager,
            IPayWallService iPayWallService, IPremiumPostPayWallService premiumPostPayWallService, ICampaignSubscriptionService iCampaignSubscriptionService, 
            IBasicSettingsService iBasicSettingsService)
            :base(iLogger, taskHelperFactory, iShare, iPostAppService, iLocalization, iHtmlStylerService, iNavigationService, iBookmarkAppService, iNewsModelMapper, iAdService, iUserPreferences, iPayWallService, iUserManager, premiumPostPayWallService, iCampaignSubscriptionService, iBasicSettingsService)
        {
            this.iApplicationOptions = iApplicationOptions ?? throw new ArgumentNullException(nameof(iApplicationOptions));
            // These options are used only inside the constructor and are not passed to the base,
            // so they are checked here rather than stored.
            if (iLocalizationOptions == null)
            {
                throw new ArgumentNullException(nameof(iLocalizationOptions));
            }
            // Example: if the supported list holds the ids of two languages and the current
            // language is a third, Contains returns false and showWarningAdvice becomes true.
            // Enumerable.Contains throws on a null list, so the option must be configured.
            Guid languageId = this.iLocalization.Current.LanguageId;
            showWarningAdvice = !iLocalizationOptions.CurrentValue.AlgoliaCryptoNewsSupportedLanguagesId.Contains(languageId);
        }

        #endregion

        /// <summary>
        /// Overrides to get title name for this view.
        /// </summary>
        /// <returns>Title name for this view.</returns>
        protected override string GetTitlePostDetails()
        {
            // Shown as the carousel header in place of the base title.
            return Resources.Localization.AppResources.Cryptos;
        }

        /// <summary>
        /// Overrides to get post type for this view.
        /// </summary>
        /// <returns></returns>
        protected override PostType GetPostType()
        {
            return PostType.Crypto;
        }

        /// <summary>
        /// Overrides to get culture information for post.
        /// </summary>
        /// <returns></returns>
        protected override string GetCultureForPostDetail()
        {
            // For a supported language the base rule decides; for an unsupported one the default
            // culture is used, the same culture the crypto list requests in that case.
            if (!showWarningAdvice)
            {
                return base.GetCultureForPostDetail();
            }
            return iApplicationOptions.CurrentValue.DefaultCultureName;
        }
    }
}
