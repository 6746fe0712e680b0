/*
 * Fixes the post type for the per-market news search screens and leaves all search behaviour to
 * SearchSectionViewModelBase. Results are limited to news, and posts bookmarked from these screens
 * are stored as News. The class is abstract and its constructor is protected, so only market
 * subclasses are created. The constructor forwards all twenty-three dependencies to the base in
 * the same order they are received.
 */
namespace DravaLix.Mobile.MVVM.ViewModels
{
    using DravaLix.Framework.Abstractions.Alert;
    using DravaLix.Framework.Abstractions.Localization;
    using DravaLix.Framework.Abstractions.Preferences.Dtos;
    using DravaLix.Framework.Abstractions.PubSub;
    using DravaLix.Framework.Abstractions.Share;
    using DravaLix.Framework.Abstractions.Timer;
    using DravaLix.Mobile.Application.Abstractions.Dtos;
    using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
    using DravaLix.Mobile.Application.Abstractions.Options;
    using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
    using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
    using DravaLix.Mobile.MVVM.Mappers.Contracts;
    using DravaLix.Mobile.MVVM.Navigation.Contracts;
    using DravaLix.Mobile.MVVM.Services.Contracts;
    using DravaLix.Mobile.MVVM.Services.Tasks;
    using DravaLix.Mobile.MVVM.ViewModels.Base;
    using Microsoft.Extensions.Logging;
    using Microsoft.Extensions.Options;

    /// <summary>
    /// Base for the per-market news search screens; subclasses add only market-specific settings
    /// on top of the shared search logic.
    /// </summary>
    public abstract class NewsSearchViewModel : SearchSectionViewModelBase
    {
        /// <summary>
        /// The constructor has no null checks of its own and forwards everything as received.
        /// Because the logger is typed ILogger&lt;NewsSearchViewModel&gt;, every market subclass
        /// logs under this shared category.
        /// </summary>
        protected NewsSearchViewModel(IOptionsMonitor<ApplicationOptions> iApplicationOptions, IPostAppService iPostAppService,
            INavigationService iNavigationService,
            ILocalization iLocalization,
            ILogger<NewsSearchViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            IImageResourcesMapper iImageResourceMapper,
            INewsModelMapper iNewsModelMapper,
            IAppPreferences iAppPreferences,
            IUserPreferences iUserPreferences,
            IHighlightsModelMapper iHighlightsModelMapper,
            IPubSub<PostCreatedMessage> iPubSub,
            IPubSub<PostClearMessage> iPubSubClear,
            IKeyboardService iKeyboardService,
            ITimerService iTimerService,
            IHtmlStylerService iHtmlStylerService,
            ITagModelMapper iTagModelMapper,
            IMasterDataAppService iMasterDataAppService,
            IBookmarkAppService iBookmarkAppService,
            IShare iShare,
            IAlert iAlert,
            ICampaignSubscriptionService iCampaignSubscriptionService,
            IBasicSettingsService iBasicSettingsService)
            : base(iApplicationOptions, iPostAppService, iNavigationService, iLocalization, iLogger, taskHelperFactory, iImageResourceMapper, iNewsModelMapper, iAppPreferences, iUserPreferences, iHighlightsModelMapper, iPubSub, iPubSubClear, iKeyboardService, iTimerService, iHtmlStylerService, iTagModelMapper, iMasterDataAppService, iBookmarkAppService, iShare, iAlert, iCampaignSubscriptionService, iBasicSettingsService) { }

        /// <summary>
        /// A search screen bookmarks posts as News.
        /// </summary>
        protected override PostType GetBookmarkType() =>
            PostType.News;

        /// <summary>
        /// Restricts search results to news posts.
        /// </summary>
        protected override PostType? GetPostType() =>
            PostType.News;
    }
}
