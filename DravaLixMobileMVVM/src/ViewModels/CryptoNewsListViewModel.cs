/*
 * Configures the shared post list for crypto news. It reads its search categories and saved tag
 * filter from crypto-specific settings, queries PostType.Crypto news, sends item taps to the
 * crypto detail carousel and sends searches to the tabbed news search. The constructor decides
 * once whether the current language is supported for crypto news. If it is not, ShowWarningAdvice
 * is set, list and highlight requests switch to the default culture, and OnAppearing pushes
 * CryptoDisclaimerTooltipViewModel until that tooltip records it was shown. Tag filters round-trip
 * through user preferences: UpdatePostFilterTags saves them and InitializeProperties restores them
 * into FilterParameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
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
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    /// <summary>
    /// View model for news list views.
    /// </summary>
    public class CryptoNewsListViewModel : PostListViewModel<CryptoTagsFilterViewModel>
    {
        #region Protected Properties

        /// <summary>
        /// Gets algolia categories on DI.
        /// </summary>
        protected internal override IEnumerable<AlgoliaCategories> AlgoliaCategories => iApplicationOptions.CurrentValue.CryptoNewsListAlgoliaCategories;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor method.
        /// </summary>
        /// <param name="iApplicationOptions"></param>
        /// <param name="iPostAppService"></param>        
        /// <param name="iNavigationService"></param>
        /// <param name="iLocalization"></param>
        /// <param name="iLogger"></param>
        /// <param name="taskHelperFactory"></param>
        /// <param name="iImageResourceMapper"></param>
        /// <param name="iNewsModelMapper"></param> 
        /// <param name="iAppPreferences"></param>
        /// <param name="ihighlightsModelMapper"></param>
        /// <param name="iKeyboardService"></param>
        /// <param name="iHtmlStylerService"></param>
        /// <param name="iUserPreferences"></param>
        /// <param name="iPubSub"></param>
        /// <param name="iPubSubClear"></param>
        /// <param name="iTimerService"></param>
        /// <param name="iBookmarkAppService"></param>
        /// <param name="iShare"></param>
        /// <param name="iAlert"></param>
        /// <param name="iLocalizationOptions"></param>
        public CryptoNewsListViewModel(IOptionsMonitor<ApplicationOptions> iApplicationOptions,
            IPostAppService iPostAppService,
            INavigationService iNavigationService,
            ILocalization iLocalization,
            ILogger<CryptoNewsListViewModel> iLogger,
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
            IOptionsMonitor<Framework.Abstractions.Localization.Options.LocalizationOptions> iLocalizationOptions, ICampaignSubscriptionService iCampaignSubscriptionService, IBasicSettingsService iBasicSettingsService) : base(iApplicationOptions,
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
                                                                                                                                                                          iAlert, iCampaignSubscriptionService, iBasicSettingsService)
        {
            // The localization options are used only here to set ShowWarningAdvice and are not
            // passed to the base, so the null check is local.
            if (iLocalizationOptions == null)
            {
                throw new ArgumentNullException(nameof(iLocalizationOptions));
            }
            // Example: a current language that is not in AlgoliaCryptoNewsSupportedLanguagesId
            // gives supportedLanguage false and ShowWarningAdvice true. That value later drives
            // GetFilter, GetCultureForHighlight and OnAppearing, and it is not recomputed if the
            // language changes.
            Guid languageId = iLocalization.Current.LanguageId;
            bool supportedLanguage = iLocalizationOptions.CurrentValue.AlgoliaCryptoNewsSupportedLanguagesId.Contains(languageId);
            ShowWarningAdvice = !supportedLanguage;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Overrides to inherit page appearing.
        /// </summary>
        /// <returns>Task object.</returns>
        public override async Task OnAppearing()
        {
            // The base appearing logic completes first; the tooltip is pushed only after that
            // await returns.
            await base.OnAppearing();
            // Both conditions are needed. A supported language never shows the tooltip, and once
            // the tooltip's close command has set CryptoDisclaimerShown, it is not pushed again on
            // later appearances.
            if (ShowWarningAdvice && !iAppPreferences.CryptoDisclaimerShown)
            {
                await iNavigationService.NavigateToAsync<CryptoDisclaimerTooltipViewModel>();
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Overrides to initialize news list properties.
        /// </summary>
        protected override void InitializeProperties()
        {
            // Base initialization runs first, so the assignments below take precedence over any it
            // makes.
            base.InitializeProperties();
            // ToUpper applies the current culture's casing rules.
            Title = Resources.Localization.AppResources.Cryptos.ToUpper();
            // With no saved crypto filter, FilterParameter keeps the base value; otherwise the tag
            // values stored by UpdatePostFilterTags are restored.
            if (iUserPreferences.FilteredCryptoNewsTags != null)
            {
                FilterParameter = iUserPreferences.FilteredCryptoNewsTags.Values;
            }
        }

        /// <summary>
        /// Overrides to get get post filter.
        /// </summary>
        /// <returns>Filter for get post results.</returns>
        protected override PostFilter GetFilter()
        {
            // A null base filter is returned unchanged. Example: with ShowWarningAdvice true, a
            // filter built for the user's culture is sent with DefaultCultureName instead; with a
            // supported language the base culture is kept.
            var postFilter = base.GetFilter();
            if (ShowWarningAdvice && postFilter != null)
            {
                postFilter.CultureName = iApplicationOptions.CurrentValue.DefaultCultureName;
            }
            return postFilter;
        }

        /// <summary>
        /// Overrides to get culture name for get highlights.
        /// </summary>
        /// <returns>Culture name.</returns>
        protected override string GetCultureForHighlight()
        {
            // Uses the same culture rule as GetFilter, so highlights and the main list are fetched
            // in the same culture.
            if (!ShowWarningAdvice)
            {
                return base.GetCultureForHighlight();
            }
            return iApplicationOptions.CurrentValue.DefaultCultureName;
        }

        /// <summary>
        /// Overrides to handle navigation on search tapped.
        /// </summary>
        /// <returns></returns>
        protected override async Task OnSearchTappedAsync()
        {
            // Search opens the tabbed news search with no tag, while
            // NavigateToSearchViewModelAsync opens the same view with a tag.
            await iNavigationService.NavigateToAsync<NewsPostSearchTabbedViewModel>(null, true);
        }

        /// <summary>
        /// Overrides to handle navigation on item tapped.
        /// </summary>
        /// <param name="selectedItem"></param>
        /// <param name="posts"></param>
        /// <returns></returns>
        protected override async Task OnItemTappedAsync(SimplePostModel selectedItem, IEnumerable<SimplePostModel> posts)
        {
            // Null selections and items rendered as text ads are ignored, and SelectedPost is left
            // unchanged for them.
            if (selectedItem == null || selectedItem.ShowAsTextAd)
            {
                return;
            }
            // The navigation args carry the tapped item together with the whole list it came from,
            // so the detail carousel receives the full set alongside the selection.
            var postSimpleNavigation = CreatePostSimpleNavigation(selectedItem, posts);
            await iNavigationService.NavigateToAsync<CryptoNewsDetailCarouselViewModel>(postSimpleNavigation, true);
            // SelectedPost is reset only after the navigation call has completed.
            SelectedPost = null;
        }

        /// <summary>
        /// Overrides to handle navigation on highlight tapped.
        /// </summary>
        /// <param name="highlightItem"></param>
        /// <param name="highlightPosts"></param>
        /// <returns></returns>
        protected override async Task OnHighlightTappedAsync(SimplePostModel highlightItem, IEnumerable<SimplePostModel> highlightPosts)
        {
            // Follows the same flow as OnItemTappedAsync, but the carousel args are built from the
            // highlight items rather than the main list.
            if (highlightItem == null || highlightItem.ShowAsTextAd)
            {
                return;
            }
            var postSimpleNavigation = CreatePostSimpleNavigation(highlightItem, highlightPosts);
            await iNavigationService.NavigateToAsync<CryptoNewsDetailCarouselViewModel>(postSimpleNavigation, true);
            SelectedPost = null;
        }

        /// <summary>
        /// Overrides to update post filter tags.
        /// </summary>
        /// <param name="tags"></param>
        protected override void UpdatePostFilterTags(IEnumerable<string> tags)
        {
            // A new preference object wrapping the tags replaces the saved crypto filter.
            // InitializeProperties reads its Values back into FilterParameter the next time
            // properties are initialized.
            iUserPreferences.FilteredCryptoNewsTags = new FilteredNewsPreference
            {
                Values = tags
            };
        }

        /// <summary>
        /// Overrides to handle bookmarked command.
        /// </summary>
        /// <param name="bookmarkedItem"></param>
        protected override async Task OnItemBookmarkedAsync(SimplePostModel bookmarkedItem)
        {
            // The model is toggled in place before mapping, so both the converted item and
            // UpdateBookmarkAsync see the new state. For example, an unbookmarked item becomes
            // true and true is passed on; a bookmarked one becomes false.
            bookmarkedItem.IsBookmarked = !bookmarkedItem.IsBookmarked;
            // The type is forced to Crypto before mapping, whatever type the item had before.
            bookmarkedItem.Type = PostType.Crypto;
            // The mapper turns the list model into the PostListItem shape that UpdateBookmarkAsync
            // takes.
            PostListItem bookmarkPost = iNewsModelMapper.Convert(bookmarkedItem);
            await UpdateBookmarkAsync(bookmarkPost, bookmarkedItem.IsBookmarked);
        }

        /// <summary>
        /// Overrides to get post type selected (News, Analysis, Forex, Crypto).
        /// </summary>
        /// <returns>Post type on success; otherwise null.</returns>
        protected override PostType? GetPostType()
        {
            // Crypto is the flag combination of news, analysis and recordings (7), so the query
            // covers those posts together.
            return PostType.Crypto;
        }

        /// <summary>
        /// Overrides to get post content type selected.
        /// </summary>
        /// <returns>Content type on success; otherwise null.</returns>
        protected override ContentType GetContentType()
        {
            // The content type stays News; the crypto scope comes from GetPostType and the crypto
            // Algolia categories.
            return ContentType.News;
        }

        /// <summary>
        /// Overrides to get title value.
        /// </summary>
        /// <returns>Title value.</returns>
        protected override string GetTitleValue()
        {
            // Heading text for the list section, separate from the upper-case Title set in
            // InitializeProperties.
            return Resources.Localization.AppResources.LatestCryptoNews;
        }

        /// <summary>
        /// Overrides to navigate to search view model.
        /// </summary>
        /// <param name="tag">Tag to search.</param>
        /// <returns></returns>
        protected override async Task NavigateToSearchViewModelAsync(string tag)
        {
            // The tag is passed as the navigation parameter, with the same second argument true
            // used by the other navigations here.
            await iNavigationService.NavigateToAsync<NewsPostSearchTabbedViewModel>(tag, true);
        }

        #endregion
    }
}
