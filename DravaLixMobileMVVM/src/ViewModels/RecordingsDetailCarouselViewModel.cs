/*
 * Configures the shared post detail carousel for recordings. It passes every dependency unchanged
 * to PostDetailCarouselViewModel and overrides two protected hooks so the carousel reports a
 * recordings title and post type. RecordingsListViewModel navigates here with the tapped post and
 * the list it came from.
 */
using Microsoft.Extensions.Logging;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.Preferences.Dtos;
using DravaLix.Framework.Abstractions.Share;
using DravaLix.Framework.Abstractions.AnalyticsSDK;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;


namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class RecordingsDetailCarouselViewModel : PostDetailCarouselViewModel
    {
        /// <summary>
        /// Takes the same sixteen services as the base constructor. iPayWallService and
        /// iUserManager are passed to the base in the opposite order from this parameter list, so
        /// both lists must stay aligned with the base signature when either one changes.
        /// </summary>
        public RecordingsDetailCarouselViewModel(
            ILogger<RecordingsDetailCarouselViewModel> iLogger,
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
            IPayWallService iPayWallService,
            IPremiumPostPayWallService premiumPostPayWallService,
            ICampaignSubscriptionService iCampaignSubscriptionService,
            IBasicSettingsService iBasicSettingsService
        ) : base(iLogger, taskHelperFactory, iShare, iPostAppService, iLocalization, iHtmlStylerService, iNavigationService, iBookmarkAppService, iNewsModelMapper, iAdService, iUserPreferences, iPayWallService, iUserManager, premiumPostPayWallService, iCampaignSubscriptionService, iBasicSettingsService)
        {
        }

        /// <summary>
        /// Upper-cases the localized Recordings resource, so a resource value of "Recordings"
        /// yields "RECORDINGS".
        /// </summary>
        protected override string GetTitlePostDetails()
        {
            return AppResources.Recordings.ToUpper();
        }

        /// <summary>
        /// Fixed to PostType.Recordings, the same value RecordingsListViewModel reports, so the
        /// list and the detail agree on the kind of post.
        /// </summary>
        protected override PostType GetPostType()
        {
            return PostType.Recordings;
        }
    }
}
