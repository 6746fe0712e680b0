/*
 * Configures the stocks news search screen on top of NewsSearchViewModel. Its Algolia categories
 * match the stocks news list and its filter tags are the stocks tag list; both are re-read from
 * the live application options on each access. The title and header come from localized resources,
 * and the content type returned is Analysis. The constructor only forwards its dependencies. A
 * string handed back from another view opens the news tabbed search with that string, and opening
 * a post leads to the stocks news detail carousel, the same destination the stocks news list uses.
 */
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
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class StocksNewsSearchViewModel : NewsSearchViewModel
    {
        /// <summary>
        /// Shares StocksNewsListAlgoliaCategories with StocksNewsListViewModel, so the search and
        /// the list draw on the same categories.
        /// </summary>
        protected internal override IEnumerable<AlgoliaCategories> AlgoliaCategories => iApplicationOptions.CurrentValue.StocksNewsListAlgoliaCategories;

        /// <summary>
        /// This is the same StocksTags list used by the stocks tag filter and the stocks analysis
        /// search.
        /// </summary>
        public override IEnumerable<NewsTag> FilterTags => iApplicationOptions.CurrentValue.StocksTags;

        /// <summary>
        /// Every argument goes to the base unchanged and in the same order. Nothing is stored or
        /// null-checked here.
        /// </summary>
        public StocksNewsSearchViewModel(IOptionsMonitor<ApplicationOptions> iApplicationOptions,
                                         IPostAppService iPostAppService,
                                         INavigationService iNavigationService,
                                         ILocalization iLocalization,
                                         ILogger<StocksNewsSearchViewModel> iLogger,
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
                                         IBasicSettingsService iBasicSettingsService) : base(iApplicationOptions,
                                                                                             iPostAppService,
                                                                                             iNavigationService,
                                                                                             iLocalization,
                                                                                             iLogger,
                                                                                             taskHelperFactory,
                                                                                             iImageResourceMapper,
                                                                                             iNewsModelMapper,
                                                                                             iAppPreferences,
                                                                                             iUserPreferences,
                                                                                             iHighlightsModelMapper,
                                                                                             iPubSub,
                                                                                             iPubSubClear,
                                                                                             iKeyboardService,
                                                                                             iTimerService,
                                                                                             iHtmlStylerService,
                                                                                             iTagModelMapper,
                                                                                             iMasterDataAppService,
                                                                                             iBookmarkAppService,
                                                                                             iShare,
                                                                                             iAlert,
                                                                                             iCampaignSubscriptionService,
                                                                                             iBasicSettingsService)
        {
        }

        protected override void InitializeProperties()
        {
            // Base initialization runs first so that the upper-cased Stocks title set next
            // replaces any Title the base assigns.
            base.InitializeProperties();
            // ToUpper is culture-sensitive, so the shown casing follows the current culture.
            Title = AppResources.Stocks.ToUpper();
        }

        /// <summary>
        /// Set to Analysis even though this is the news search; whatever the base does with
        /// the content type follows this value.
        /// </summary>
        protected override ContentType GetContentType() => ContentType.Analysis;

        /// <summary>
        /// The header uses the stocks news text even though GetContentType above returns Analysis.
        /// </summary>
        protected override string GetTitleValue() => AppResources.LatestStocksNews;

        /// <summary>
        /// This overrides the base without calling it, so the base's return handling does not run.
        /// </summary>
        public override async Task OnReturnFromView(object parameter = null)
        {
            // Only a string parameter navigates; null or another type does nothing. The string
            // becomes the news tabbed search's parameter, as a tag does in
            // StocksNewsListViewModel.NavigateToSearchViewModelAsync.
            if (parameter is string value)
                await iNavigationService.NavigateToAsync<NewsPostSearchTabbedViewModel>(value, true);
        }

        /// <summary>
        /// Arguments from the base are passed through untouched. Only the destination is set here,
        /// and it matches the stocks news list's detail screen.
        /// </summary>
        protected override async Task NavigateToDetailAsync(Models.DTOs.INavigationArgs<Models.SimplePostModel> postSimpleNavigation) =>
            await iNavigationService.NavigateToAsync<StocksNewsDetailCarouselViewModel>(postSimpleNavigation, true);
    }
}
