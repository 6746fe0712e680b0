/*
 * Sets up the news search screen for forex by reusing the generic news search with forex sources.
 * Search categories come from the same option as the forex news list. Filter tags come from the
 * shared ForexTags option, and both are read live through CurrentValue. A string returned from
 * another view is used as a search term to open the news search tabs, and choosing a result opens
 * the forex news detail carousel.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using DravaLix.Framework.Abstractions.Preferences.Dtos;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Framework.Abstractions.Share;
using DravaLix.Framework.Abstractions.Timer;
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class ForexNewsSearchViewModel : NewsSearchViewModel
    {
        #region Consructors
        /// <summary>
        /// The body is empty: all services pass straight to the news search base, which provides
        /// the members used by the overrides below.
        /// </summary>
        public ForexNewsSearchViewModel(

            IOptionsMonitor<ApplicationOptions> iApplicationOptions,
            IPostAppService iPostAppService,
            INavigationService iNavigationService,
            ILocalization iLocalization,
            ILogger<ForexNewsSearchViewModel> iLogger,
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

        #region NewsPostSearchViewModel overrides
        /// <summary>
        /// This is the same option the forex news list uses, so the list and this search query the
        /// same categories.
        /// </summary>
        protected internal override IEnumerable<AlgoliaCategories> AlgoliaCategories => iApplicationOptions.CurrentValue.ForexNewsListAlgoliaCategories;
        /// <summary>
        /// This is shared with ForexTagsFilterViewModel and the forex analysis search, so all three
        /// offer the same tag set.
        /// </summary>
        public override IEnumerable<NewsTag> FilterTags => iApplicationOptions.CurrentValue.ForexTags;
        #endregion

        #region SearchViewModel overrides
        protected override ContentType GetContentType()
        {
            // Analysis here, while the forex news list reports News.
            return ContentType.Analysis;
        }

        protected override string GetTitleValue()
        {
            // The heading matches the forex news list's title value.
            return AppResources.LatestForexNews;
        }
        #endregion

        #region PostListViewModel overrides
        public async override Task OnReturnFromView(object parameter = null)
        {
            // Only a string parameter has an effect: returning with "EURUSD" opens the news search
            // tabs with that term, while null or other types are ignored and the base method is
            // not called.
            if (parameter is string searchTerm)
            {
                await iNavigationService.NavigateToAsync<NewsPostSearchTabbedViewModel>(searchTerm, true);
            }
        }

        protected override async Task NavigateToDetailAsync(INavigationArgs<SimplePostModel> postSimpleNavigation)
        {
            // Results always open the forex news carousel, with the base-built arguments passed
            // straight through.
            await iNavigationService.NavigateToAsync<ForexNewsDetailCarouselViewModel>(postSimpleNavigation, true);
        }
        #endregion
    }
}
