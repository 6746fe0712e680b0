/*
 * Drives the forex news post list by specializing the same generic post list as the forex analysis
 * list, with news options, preferences and targets. Initialization sets the uppercased forex title
 * and restores filter tags from the forex news preference, which UpdatePostFilterTags overwrites
 * whenever the filter changes. Item and highlight taps build navigation arguments from the tapped
 * post and its sequence and open the forex news detail carousel. Search actions open the news
 * search tabs, with or without a tag. Bookmarking toggles the post's flag, stamps it as News, maps
 * it and passes it to the base update along with the new flag.
 */
using System;
using System.Collections.Generic;
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Framework.Abstractions.Preferences.Dtos;
using DravaLix.Framework.Abstractions.Share;
using DravaLix.Framework.Abstractions.Timer;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.ViewModels.Base;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class ForexNewsListViewModel : PostListViewModel<ForexTagsFilterViewModel>
    {
        #region Consructors
        /// <summary>
        /// The body is empty: services are only forwarded to the base, whose members such as
        /// iUserPreferences and iNewsModelMapper are used below.
        /// </summary>
        public ForexNewsListViewModel(IOptionsMonitor<ApplicationOptions> iApplicationOptions,
                                       IPostAppService iPostAppService,
                                       INavigationService iNavigationService,
                                       ILocalization iLocalization,
                                       ILogger<ForexNewsListViewModel> iLogger,
                                       ITaskHelperFactory taskHelperFactory,
                                       IImageResourcesMapper iImageResourceMapper,
                                       INewsModelMapper iNewsModelMapper,
                                       IAppPreferences iAppPreferences,
                                       IHighlightsModelMapper ihighlightsModelMapper,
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
            // The base runs first, so the title and filter assigned next are the values that
            // remain.
            base.InitializeProperties();

            // ToUpper follows the current culture's casing rules, so a resource reading "Forex"
            // becomes "FOREX".
            Title = AppResources.Forex.ToUpper();

            // This reads the news preference, not the analysis one. When it is null, nothing has
            // been saved and FilterParameter keeps the base's value.
            if (this.iUserPreferences.FilteredForexNewsTags != null)
            {
                this.FilterParameter = iUserPreferences.FilteredForexNewsTags.Values;
            }
        }
        #endregion

        /// <summary>
        /// The news categories are read via CurrentValue on each access, so reloaded options take
        /// effect on the next read.
        /// </summary>
        protected internal override IEnumerable<AlgoliaCategories> AlgoliaCategories => iApplicationOptions.CurrentValue.ForexNewsListAlgoliaCategories;

        #region PostListViewModel overrides
        protected override async Task OnSearchTappedAsync()
        {
            // A null parameter opens the news search tabs with no preset term.
            await iNavigationService.NavigateToAsync<NewsPostSearchTabbedViewModel>(null, true);
        }

        protected override async Task OnItemTappedAsync(SimplePostModel selectedItem, IEnumerable<SimplePostModel> posts)
        {
            // Null items and text-ad posts are ignored, and SelectedPost is not touched on that
            // path.
            if (selectedItem == null || selectedItem.ShowAsTextAd) return;

            // The arguments carry the tapped post together with the whole sequence it was picked
            // from.
            var postSimpleNavigation = this.CreatePostSimpleNavigation(selectedItem, posts);
            await iNavigationService.NavigateToAsync<ForexNewsDetailCarouselViewModel>(postSimpleNavigation, true);

            // This is reset only once the awaited navigation returns.
            SelectedPost = null;
        }
        
        protected override async Task OnHighlightTappedAsync(
            SimplePostModel highlightItem,
            IEnumerable<SimplePostModel> highlightPosts
        )
        {
            // Highlights go through the same guard and navigation as list items, using the
            // highlight sequence instead.
            if (highlightItem == null || highlightItem.ShowAsTextAd) return;

            var postSimpleNavigation = CreatePostSimpleNavigation(highlightItem, highlightPosts);
            await iNavigationService.NavigateToAsync<ForexNewsDetailCarouselViewModel>(postSimpleNavigation, true);

            // As with item taps, the selection is cleared only after navigation completes.
            SelectedPost = null;
        }
        
        protected override void UpdatePostFilterTags(IEnumerable<string> tags)
        {
            // A fresh FilteredNewsPreference replaces the stored value, and InitializeProperties
            // reads its Values on the next initialization.
            iUserPreferences.FilteredForexNewsTags = new FilteredNewsPreference { Values = tags };
        }

        protected override async Task OnItemBookmarkedAsync(SimplePostModel bookmarkedItem)
        {
            // The flag is flipped on the model before mapping; for example, a post at true becomes
            // false, and both the mapped item and the flag below carry false.
            bookmarkedItem.IsBookmarked = !bookmarkedItem.IsBookmarked;
            // The model is stamped News whatever type it arrived with, so the mapped item carries
            // that type.
            bookmarkedItem.Type = PostType.News;

            var listItem = iNewsModelMapper.Convert(bookmarkedItem);
            // The toggled flag decides the direction of the update.
            await UpdateBookmarkAsync(listItem, bookmarkedItem.IsBookmarked);
        }
        #endregion

        #region BaseListViewModel overrides
        protected override PostType? GetPostType()
        {
            // The base signature allows null, but this list always returns News.
            return PostType.News;
        }

        protected override ContentType GetContentType()
        {
            // The list reports News while the forex news search reports Analysis.
            return ContentType.News;
        }

        /// <summary>
        /// This is the latest-news heading, separate from the uppercased Title set in
        /// InitializeProperties.
        /// </summary>
        protected override string GetTitleValue()
        {
            return AppResources.LatestForexNews;
        }

        protected override async Task NavigateToSearchViewModelAsync(string tag)
        {
            // The tag is passed as the parameter, unlike OnSearchTappedAsync, which passes null.
            await iNavigationService.NavigateToAsync<NewsPostSearchTabbedViewModel>(tag, true);
        }

        #endregion
    }
}
