/*
 * Drives the stocks news list: a PostListViewModel paired with StocksTagsFilterViewModel, using
 * the stocks news Algolia categories and the News post and content types. At construction it
 * checks whether the current language is supported for stocks. When it is not, ShowWarningAdvice
 * makes the list filter and the highlights request use the application's default culture, and
 * OnAppearing opens the disclaimer tooltip until the user has closed it once. Highlights are
 * fetched, reordered so that the first stocks-feed post leads, mapped, given their bookmark state
 * and published. Taps on items and highlights open the stocks news detail carousel, and chosen
 * filter tags are saved to user preferences.
 */
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.Localization.Options;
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
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class StocksNewsListViewModel : PostListViewModel<StocksTagsFilterViewModel>
    {
        /// <summary>
        /// This is the same category set that StocksNewsSearchViewModel uses, read from the live
        /// options on each access.
        /// </summary>
        protected internal override IEnumerable<AlgoliaCategories> AlgoliaCategories => iApplicationOptions.CurrentValue.StocksNewsListAlgoliaCategories;

        /// <summary>
        /// Every dependency goes to the base except iLocalizationOptions, which is needed only for
        /// the language check below.
        /// </summary>
        public StocksNewsListViewModel(IOptionsMonitor<ApplicationOptions> iApplicationOptions,
                                       IPostAppService iPostAppService,
                                       INavigationService iNavigationService,
                                       ILocalization iLocalization,
                                       ILogger<StocksNewsListViewModel> iLogger,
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
                                       IOptionsMonitor<LocalizationOptions> iLocalizationOptions,
                                       ICampaignSubscriptionService iCampaignSubscriptionService,
                                       IBasicSettingsService iBasicSettingsService) : base(iApplicationOptions,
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
        {
            if (iLocalizationOptions is null)
                throw new ArgumentNullException(nameof(iLocalizationOptions));

            Guid currentLanguageId = this.iLocalization.Current.LanguageId;
            bool isLanguageSupported = iLocalizationOptions.CurrentValue.AlgoliaStocksSupportedLanguagesId.Contains(currentLanguageId);
            // ShowWarningAdvice is set once here. It drives the disclaimer in OnAppearing and the
            // culture chosen by GetFilter and GetCultureForHighlight.
            ShowWarningAdvice = !isLanguageSupported;
        }

        public override async Task OnAppearing()
        {
            await base.OnAppearing();
            // The base's appearing work finishes first. The tooltip then opens only while the
            // language is unsupported and StocksDisclaimerShown is still false; the tooltip's
            // close command sets that flag, so later appearances skip it.
            if (ShowWarningAdvice && !iAppPreferences.StocksDisclaimerShown)
                await iNavigationService.NavigateToAsync<StocksDisclaimerTooltipViewModel>(null, false);
        }

        protected override void InitializeProperties()
        {
            base.InitializeProperties();
            Title = AppResources.Stocks.ToUpper();
            // Restores the tags saved by UpdatePostFilterTags. When no preference is saved,
            // FilterParameter is left as the base initialized it.
            if (iUserPreferences.FilteredStocksNewsTags != null)
                FilterParameter = iUserPreferences.FilteredStocksNewsTags.Values;
        }

        /// <summary>
        /// Both return paths yield true, after a failed or empty response and after publishing
        /// highlights, and both clear IsRefreshing first.
        /// </summary>
        protected override async Task<bool> LoadHighlightsPostAsync()
        {
            string culture = GetCultureForHighlight();
            // GetPostType always returns News in this class, so reading .Value on the nullable
            // result does not throw here.
            OperationResult.Result<IEnumerable<Highlight>> response = await taskHelper.TryExecuteAsync(() =>
                iPostAppService.GetHighlightAsync(culture, GetPostType().Value)
            );

            //No data received
            if (!response.IsSuccess || response.Value == null)
            {
                // PostHighLightModels is not assigned on this path, so highlights from an earlier
                // load stay on screen.
                IsRefreshing = false;
                return true;
            }

            //Convertion
            List<Highlight> highlight = response.Value.ToList();

            // Only the reordering is guarded. If it throws, the exception is logged and the list
            // goes on to mapping and display in its original order.
            try
            {
                //If it has post from the stocks feed, we order to get it in first position to the user
                Highlight strategicPost = response.Value.FirstOrDefault(x => x.FeedId == iApplicationOptions.CurrentValue.StocksFeedId);
                // Only the first post from the stocks feed moves. Example: posts A, B, C with
                // feeds 5, 9, 9 and StocksFeedId 9 become B, A, C, and C keeps its place.
                if (strategicPost != null)
                {
                    // Removing before inserting keeps the post from appearing twice. If it was
                    // already first, the order ends up unchanged.
                    highlight.Remove(strategicPost);
                    highlight.Insert(0, strategicPost);
                }
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, "Stocks News - LoadHighlightsPostAsync");
            }

            // Highlights are converted with the highlights mapper, not the news mapper used for
            // bookmarks.
            List<SimplePostModel> highlights = highlight.Select(iHighlightsModelMapper.Convert).ToList();
            // Bookmark state is filled in before the collection is assigned, so the published
            // highlights already carry it.
            await UpdatePostsBookmarksAsync(highlights);

            //Setting the Highlights
            PostHighLightModels = highlights.ToObservableCollection();

            IsRefreshing = false;
            return true;
        }

        protected override PostFilter GetFilter()
        {
            PostFilter postFilter = base.GetFilter();

            // A null filter from the base is returned as null. Only the culture is replaced; the
            // other filter fields stay as the base set them.
            if (ShowWarningAdvice && postFilter != null)
                postFilter.CultureName = iApplicationOptions.CurrentValue.DefaultCultureName;

            return postFilter;
        }

        protected override string GetCultureForHighlight()
        {
            // This is the same rule StocksNewsDetailCarouselViewModel uses, so for an unsupported
            // language the list, the highlights and the detail screen all use DefaultCultureName.
            if (!ShowWarningAdvice)
                return base.GetCultureForHighlight();

            return iApplicationOptions.CurrentValue.DefaultCultureName;
        }

        /// <summary>
        /// Opens the news tabbed search with no starting parameter, whereas
        /// NavigateToSearchViewModelAsync passes a tag.
        /// </summary>
        protected override async Task OnSearchTappedAsync() => await iNavigationService.NavigateToAsync<NewsPostSearchTabbedViewModel>(null, true);

        protected override async Task OnItemTappedAsync(SimplePostModel selectedItem, IEnumerable<SimplePostModel> posts)
        {
            // Null taps and items shown as text ads open nothing and leave SelectedPost unchanged.
            if (selectedItem is null || selectedItem.ShowAsTextAd)
                return;

            INavigationArgs<SimplePostModel> postSimpleNavigation = CreatePostSimpleNavigation(selectedItem, posts);
            await iNavigationService.NavigateToAsync<StocksNewsDetailCarouselViewModel>(postSimpleNavigation, true);
            // SelectedPost is cleared only after the navigation call has completed.
            SelectedPost = null;
        }

        protected override async Task OnHighlightTappedAsync(SimplePostModel highlightItem, IEnumerable<SimplePostModel> highlightPosts)
        {
            if (highlightItem is null || highlightItem.ShowAsTextAd)
                return;

            INavigationArgs<SimplePostModel> postSimpleNavigation = CreatePostSimpleNavigation(highlightItem, highlightPosts);
            await iNavigationService.NavigateToAsync<StocksNewsDetailCarouselViewModel>(postSimpleNavigation, true);
            SelectedPost = null;
        }

        /// <summary>
        /// The whole saved preference is replaced with the new tags rather than merged.
        /// InitializeProperties reads it back on the next setup.
        /// </summary>
        protected override void UpdatePostFilterTags(IEnumerable<string> tags) => iUserPreferences.FilteredStocksNewsTags = new FilteredNewsPreference()
        {
            Values = tags
        };

        protected override async Task OnItemBookmarkedAsync(SimplePostModel bookmarkedItem)
        {
            // The flag is toggled first, so the new state is what goes to UpdateBookmarkAsync.
            // Example: false becomes true, and the post is sent with true.
            bookmarkedItem.IsBookmarked = !bookmarkedItem.IsBookmarked;
            // The type is forced to News, so the bookmark is stored as news content whatever
            // type the item had.
            bookmarkedItem.Type = PostType.News;
            // Type is changed on the shared item before conversion so that the mapper produces a
            // News entry. The change stays on the list item afterwards.
            PostListItem post = iNewsModelMapper.Convert(bookmarkedItem);
            await UpdateBookmarkAsync(post, bookmarkedItem.IsBookmarked);
        }

        protected override PostType? GetPostType() => PostType.News;

        protected override ContentType GetContentType() => ContentType.News;

        protected override string GetTitleValue() => AppResources.LatestStocksNews;

        protected override async Task NavigateToSearchViewModelAsync(string tag) => await iNavigationService.NavigateToAsync<NewsPostSearchTabbedViewModel>(tag, true);
    }
}
