/*
 * Configures the stocks analysis search screen by overriding hooks of AnalysisSearchViewModel.
 * Algolia categories and filter tags come from the stocks entries of the application options and
 * are re-read on every access. The title and header come from localized resources, and the content
 * type stays Analysis. The constructor adds no state and passes its dependencies to the base in
 * the order it receives them. Two navigation points are redirected: a string handed back from
 * another view opens the analysis tabbed search with that string, and opening a post goes to the
 * stocks analysis detail carousel.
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
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class StocksAnalysisSearchViewModel : AnalysisSearchViewModel
    {
        /// <summary>
        /// Read through IOptionsMonitor.CurrentValue on each access, so a reloaded
        /// ApplicationOptions changes the categories for later searches without recreating this
        /// view model.
        /// </summary>
        protected internal override IEnumerable<AlgoliaCategories> AlgoliaCategories => iApplicationOptions.CurrentValue.StocksAnalysisListAlgoliaCategories;

        /// <summary>
        /// This is the same StocksTags list that StocksTagsFilterViewModel and
        /// StocksNewsSearchViewModel expose, so all of these stocks screens offer one tag set.
        /// </summary>
        public override IEnumerable<NewsTag> FilterTags => iApplicationOptions.CurrentValue.StocksTags;

        /// <summary>
        /// The constructor only passes values through: every argument goes to the base unchanged,
        /// and nothing is stored or null-checked here, so any validation is left to the base.
        /// </summary>
        public StocksAnalysisSearchViewModel(IOptionsMonitor<ApplicationOptions> iApplicationOptions,
                                             IPostAppService iPostAppService,
                                             INavigationService iNavigationService,
                                             ILocalization iLocalization,
                                             ILogger<StocksAnalysisSearchViewModel> iLogger,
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
            // The base runs first so that the stocks title assigned next replaces any Title the
            // base sets. Swapping the two lines would let a base assignment win.
            base.InitializeProperties();
            // ToUpper with no arguments uses the current culture's casing rules, so the shown
            // title depends on the device language as well as on the resource text.
            Title = AppResources.Stocks.ToUpper();
        }

        /// <summary>
        /// Stays Analysis, so this screen searches analysis content even though categories
        /// come from the stocks options.
        /// </summary>
        protected override ContentType GetContentType() => ContentType.Analysis;

        /// <summary>
        /// The header text names the latest stocks analysis, while Title above stays the
        /// upper-cased Stocks label.
        /// </summary>
        protected override string GetTitleValue() => AppResources.LatestStocksAnalysis;

        /// <summary>
        /// This replaces the base handling entirely, because base.OnReturnFromView is not called.
        /// </summary>
        public override async Task OnReturnFromView(object parameter = null)
        {
            // Only a string parameter triggers navigation. Null, which is the default, or any
            // other type returns without doing anything. The string is forwarded as-is as the
            // tabbed search's parameter.
            if (parameter is string value)
                await iNavigationService.NavigateToAsync<AnalysisPostSearchTabbedViewModel>(value, true);
        }

        /// <summary>
        /// The navigation arguments it receives are passed through unchanged; this method only
        /// chooses the destination view model.
        /// </summary>
        protected override async Task NavigateToDetailAsync(Models.DTOs.INavigationArgs<Models.SimplePostModel> postSimpleNavigation) =>
            await iNavigationService.NavigateToAsync<StocksAnalysisDetailCarouselViewModel>(postSimpleNavigation, true);
    }
}
