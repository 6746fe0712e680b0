/*
 * Specializes the shared post detail carousel for forex news. The base does the work, and this
 * class only supplies the heading text and the post type News. The constructor forwards all
 * sixteen services to the base, which takes the pay wall service before the user manager, the
 * reverse of this parameter list. Adding or moving parameters therefore has to follow the base's
 * positions, not the order seen here.
 */
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Framework.Abstractions.Preferences.Dtos;
using DravaLix.Framework.Abstractions.Share;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Mobile.Application.Abstractions;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class ForexNewsDetailCarouselViewModel : PostDetailCarouselViewModel
    {
        #region Constructors
        public ForexNewsDetailCarouselViewModel(
            ILogger<ForexNewsDetailCarouselViewModel> iLogger,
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
            IBasicSettingsService iBasicSettingsService)
            : base(
                iLogger,
                taskHelperFactory,
                iShare,
                iPostAppService,
                iLocalization,
                iHtmlStylerService,
                iNavigationService,
                iBookmarkAppService,
                iNewsModelMapper,
                iAdService,
                iUserPreferences,
                iPayWallService,
                iUserManager,
                premiumPostPayWallService,
                iCampaignSubscriptionService,
            iBasicSettingsService)
        {

        }
        #endregion

        /// <summary>
        /// A fixed forex news heading is shown on the detail screen, whichever post is displayed.
        /// </summary>
        protected override string GetTitlePostDetails()
        {
            return AppResources.ForexNews;
        }

        /// <summary>
        /// Unlike the list's GetPostType, this is not nullable. News matches the type the forex
        /// news list stamps on posts it bookmarks.
        /// </summary>
        protected override PostType GetPostType()
        {
            return PostType.News;
        }
    }
}
