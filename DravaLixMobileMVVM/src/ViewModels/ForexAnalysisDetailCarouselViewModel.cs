using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.Preferences.Dtos;
using DravaLix.Framework.Abstractions.Share;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    /// <summary>
    /// View model for news detail carousel shared for all news views.
    /// </summary>
    public class ForexAnalysisDetailCarouselViewModel : PostDetailCarouselViewModel
    {
        #region Constructor

        /// <summary>
        /// Constructor method.
        /// </summary>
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
        public ForexAnalysisDetailCarouselViewModel(ILogger<ForexAnalysisDetailCarouselViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            IShare iShare,
            IPostAppService iPostAppService,
            ILocalization iLocalization,
            IHtmlStylerService iHtmlStylerService,
            INavigationService iNavigationService,
            IBookmarkAppService iBookmarkAppService,
            INewsModelMapper iNewsModelMapper,
            IAdService iAdService,
            IUserPreferences iUserPreferences,
            IUserManager iUserManager,
            IPayWallService iPayWallService, IPremiumPostPayWallService premiumPostPayWallService, ICampaignSubscriptionService iCampaignSubscriptionService, 
            IBasicSettingsService iBasicSettingsService)
            : base(iLogger, taskHelperFactory, iShare, iPostAppService, iLocalization, iHtmlStylerService, iNavigationService, iBookmarkAppService, iNewsModelMapper, iAdService, iUserPreferences, iPayWallService, iUserManager, premiumPostPayWallService, iCampaignSubscriptionService, iBasicSettingsService)
        {
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Overrides to get title name for this view.
        /// </summary>
        /// <returns>Title name for this view.</returns>
        protected override string GetTitlePostDetails()
        {
            // Both the title and the post type are fixed to forex analysis, so every post in this
            // carousel is treated as that type.
            return Resources.Localization.AppResources.ForexAnalysis;
        }

        /// <summary>
        /// Overrides to get post type for this view.
        /// </summary>
        /// <returns></returns>
        protected override PostType GetPostType()
        {
            // This override leaves the culture rule alone, so it uses the base rule with no
            // default language fallback, unlike the crypto carousel.
            return PostType.Analysis;
        }

        #endregion
    }
}
