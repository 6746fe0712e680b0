/*
 * Sets up the analysis search screen for forex by reusing the generic analysis search and swapping
 * in forex sources. Search categories come from the same option as the forex analysis list. The
 * offered filter tags come from the same ForexTags option the forex tag filter uses, and both are
 * read live through CurrentValue. When a view returns a string, it is taken as a search term and
 * the analysis search tabs open with it; choosing a result opens the forex analysis detail
 * carousel.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using DravaLix.Framework.Abstractions.Preferences.Dtos;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Framework.Abstractions.Share;
using DravaLix.Framework.Abstractions.Timer;
using DravaLix.Framework.Abstractions.Alert;

using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Framework.Abstractions.Localization;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class ForexAnalysisSearchViewModel : AnalysisSearchViewModel
    {
        #region Consructors
        /// <summary>
        /// The body is empty: all services go straight to the analysis search base, which provides
        /// the members the overrides below use.
        /// </summary>
        public ForexAnalysisSearchViewModel(

            IOptionsMonitor<ApplicationOptions> iApplicationOptions,
            IPostAppService iPostAppService,
            INavigationService iNavigationService,
            ILocalization iLocalization,
            ILogger<ForexAnalysisSearchViewModel> iLogger,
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
            :base(iApplicationOptions,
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
        #endregion

        #region BaseViewModel overrides
        protected override void InitializeProperties()
        {
            // The base runs first, so the uppercased forex title set next is the final value.
            base.InitializeProperties();

            Title = Mobile.MVVM.Resources.Localization.AppResources.Forex.ToUpper();
        }
        #endregion

        #region AnalysisPostSearchViewModel overrides
        /// <summary>
        /// This is the same option the forex analysis list reads, so the list and this search query
        /// the same categories.
        /// </summary>
        protected internal override IEnumerable<AlgoliaCategories> AlgoliaCategories => iApplicationOptions.CurrentValue.ForexAnalysisListAlgoliaCategories;
        /// <summary>
        /// ForexTags is shared with ForexTagsFilterViewModel, so a change to that option alters
        /// both tag sets on their next read.
        /// </summary>
        public override IEnumerable<NewsTag> FilterTags => iApplicationOptions.CurrentValue.ForexTags;
        #endregion

        #region SearchViewModel overrides
        protected override ContentType GetContentType()
        {
            // Analysis, the same content type the forex analysis list reports.
            return ContentType.Analysis;
        }

        protected override string GetTitleValue()
        {
            return AppResources.LatestForexAnalysis;
        }
        #endregion

        #region PostListViewModel overrides
        /// <summary>
        /// Only a string parameter has an effect: returning with "EURUSD" opens the analysis search
        /// tabs with that term, while null or any other type does nothing. The base implementation
        /// is not called.
        /// </summary>
        public async override Task OnReturnFromView(object parameter = null)
        {
            if (parameter is string searchTerm)
            {
                await iNavigationService.NavigateToAsync<AnalysisPostSearchTabbedViewModel>(searchTerm, true);
            }
        }

        protected override async Task NavigateToDetailAsync(INavigationArgs<SimplePostModel> postSimpleNavigation)
        {
            // The target is fixed to the forex analysis carousel, and the navigation arguments
            // from the base are passed straight through.
            await iNavigationService.NavigateToAsync<ForexAnalysisDetailCarouselViewModel>(postSimpleNavigation, true);
        }
        #endregion
    }
}
