/*
 * Drives the forex analysis post list by specializing the generic post list, typed with the forex
 * tag filter, with analysis-specific options, titles, preferences and navigation targets. On
 * initialization it sets an uppercased forex title and restores the filter tags saved in user
 * preferences. UpdatePostFilterTags writes changed tags back to that same preference, so the two
 * form a save and restore pair. Taps on list items or highlights build navigation arguments from
 * the tapped post and its surrounding sequence, then open the forex analysis detail carousel.
 * Search taps open the analysis search tabs, and bookmarking flips the post's flag, stamps it as
 * Analysis, maps it and hands it to the base bookmark update.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Framework.Abstractions.Preferences.Dtos;
using DravaLix.Framework.Abstractions.Share;
using DravaLix.Framework.Abstractions.Timer;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class ForexAnalysisListViewModel : PostListViewModel<ForexTagsFilterViewModel>
    {
        #region Consructors
        /// <summary>
        /// The body is empty: every service is only forwarded to the base, which exposes the
        /// members used below, such as iUserPreferences, iNavigationService and iNewsModelMapper.
        /// </summary>
        public ForexAnalysisListViewModel(IOptionsMonitor<ApplicationOptions> iApplicationOptions,
                                           IPostAppService iPostAppService,
                                           INavigationService iNavigationService,
                                           ILocalization iLocalization,
                                           ILogger<ForexAnalysisListViewModel> iLogger,
                                           ITaskHelperFactory taskHelperFactory,
                                           IImageResourcesMapper iImageResourceMapper,
                                           INewsModelMapper iNewsModelMapper,
                                           IHighlightsModelMapper ihighlightsModelMapper,
                                           IAppPreferences iAppPreferences,
                                           IKeyboardService iKeyboardService,
                                           IHtmlStylerService iHtmlStylerService,
                                           IUserPreferences iUserPreferences,
                                           IPubSub<PostCreatedMessage> iPubSub,
                                           IPubSub<PostClearMessage> iPubSubClear,
                                           ITimerService iTimerService,
                                           IBookmarkAppService iBookmarkAppService,
                                           IShare iShare,
                                           IAlert iAlert,
                                           ICampaignSubscriptionService iCampaignSubscriptionService,
                                           IBasicSettingsService iBasicSettingsService)
            : base(iApplicationOptions,
                   iPostAppService,
                   iNavigationService,
                   iLocalization,
                   iLogger,
                   taskHelperFactory,
                   iImageResourceMapper,
                   iNewsModelMapper,
                   ihighlightsModelMapper,
                   iAppPreferences,
                   iUserPreferences,
                   iHtmlStylerService,
                   iPubSub,
                   iPubSubClear,
                   iKeyboardService,
                   iTimerService,
                   iBookmarkAppService,
                   iShare,
                   iAlert,
                   iCampaignSubscriptionService,
                   iBasicSettingsService)
        { }
        #endregion

        #region BaseViewModel overrides
        protected override void InitializeProperties()
        {
            // The base runs first, so the title and filter assigned below are applied after
            // anything the base sets and are the values that remain.
            base.InitializeProperties();

            // ToUpper uses the current culture's casing rules, so a resource reading "Forex" is
            // shown as "FOREX".
            Title = AppResources.Forex.ToUpper();

            // A null preference means no filter has been saved yet, and FilterParameter is then
            // left as the base set it. Only the Values sequence is passed on, not the preference
            // object itself.
            if (iUserPreferences.FilteredForexAnalysisTags != null)
            {
                this.FilterParameter = iUserPreferences.FilteredForexAnalysisTags.Values;
            }
        }
        #endregion

        /// <summary>
        /// The categories are read through CurrentValue on every access, so a reload of the options
        /// is seen on the next request. This list takes the analysis categories, while the forex
        /// news list takes ForexNewsListAlgoliaCategories.
        /// </summary>
        protected internal override IEnumerable<AlgoliaCategories> AlgoliaCategories => iApplicationOptions.CurrentValue.ForexAnalysisListAlgoliaCategories;

        #region PostListViewModel overrides
        protected override async Task OnSearchTappedAsync()
        {
            // No parameter is passed, so the search tabs open without a preset term;
            // NavigateToSearchViewModelAsync below opens the same tabs with a tag.
            await iNavigationService.NavigateToAsync<AnalysisPostSearchTabbedViewModel>(null, true);
        }

        protected override void UpdatePostFilterTags(IEnumerable<string> tags)
        {
            // A new preference object replaces the stored one on each change, and
            // InitializeProperties reads its Values back the next time this list initializes.
            iUserPreferences.FilteredForexAnalysisTags = new FilteredAnalysisPreference { Values = tags };
        }

        protected override async Task OnItemTappedAsync(SimplePostModel selectedItem, IEnumerable<SimplePostModel> posts)
        {
            // Null selections and posts shown as text ads open nothing, and SelectedPost is left
            // unchanged on that early return.
            if (selectedItem == null || selectedItem.ShowAsTextAd) return;

            // The navigation arguments are built from both the tapped post and the full post
            // sequence it came from.
            var postSimpleNavigation = this.CreatePostSimpleNavigation(selectedItem, posts);
            await iNavigationService.NavigateToAsync<ForexAnalysisDetailCarouselViewModel> (postSimpleNavigation, true);

            // This is cleared only after the awaited navigation call returns, so the selection
            // stays set until then.
            SelectedPost = null;
        }

        protected override async Task OnItemBookmarkedAsync(SimplePostModel bookmarkedItem)
        {
            // The flag is toggled in place before mapping, so both the converted item and the flag
            // passed below carry the new state; for example, a post at false is mapped and sent as
            // true.
            bookmarkedItem.IsBookmarked = !bookmarkedItem.IsBookmarked;
            // The type is overwritten on the shared model itself, so the mapped item is tagged
            // Analysis whatever type the post came in with.
            bookmarkedItem.Type = PostType.Analysis;

            var listItem = this.iNewsModelMapper.Convert(bookmarkedItem);
            // The already toggled value is passed, so the update direction matches what the model
            // now shows.
            await UpdateBookmarkAsync(listItem, bookmarkedItem.IsBookmarked);
        }
        #endregion

        protected override async Task OnHighlightTappedAsync(
            SimplePostModel highlightItem,
            IEnumerable<SimplePostModel> highlightPosts
        )
        {
            // This follows the same guard and flow as item taps, but builds the arguments from the
            // highlight sequence instead of the main list.
            if (highlightItem == null || highlightItem.ShowAsTextAd) return;

            var postSimpleNavigation = this.CreatePostSimpleNavigation(highlightItem, highlightPosts);
            await iNavigationService.NavigateToAsync<ForexAnalysisDetailCarouselViewModel>(postSimpleNavigation, true);

            SelectedPost = null;
        }

        #region BaseListViewModel overrides
        /// <summary>
        /// The base signature allows null, but this list never returns it.
        /// </summary>
        protected override PostType? GetPostType()
        {
            return PostType.Analysis;
        }

        protected override ContentType GetContentType()
        {
            // The list uses Analysis while the news list uses News; the two forex lists report
            // different content types.
            return ContentType.Analysis;
        }

        /// <summary>
        /// This differs from Title: Title holds the uppercased forex label, while this returns the
        /// latest-analysis heading.
        /// </summary>
        protected override string GetTitleValue()
        {
            return AppResources.LatestForexAnalysis;
        }

        protected override async Task NavigateToSearchViewModelAsync(string tag)
        {
            // Unlike OnSearchTappedAsync, the tag is passed as the navigation parameter, so the
            // search tabs open preset to it.
            await iNavigationService.NavigateToAsync<AnalysisPostSearchTabbedViewModel>(tag, true);
        }
        #endregion
    }
}
