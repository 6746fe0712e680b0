/*
 * Lists stock analysis posts on top of PostListViewModel. It supplies the Algolia categories, the
 * Analysis post and content types, the titles, and the search and detail navigation targets.
 * ShowWarningAdvice is set once in the constructor when the current language is not
 * stock-supported. When it is set, GetFilter and GetCultureForHighlight switch to the default
 * culture, and OnAppearing opens the stocks disclaimer tooltip until it has been shown. Highlights
 * are loaded with the StocksFeedId post moved to the front, then mapped, bookmark-updated and
 * assigned. Filter tags are saved to user preferences and restored in InitializeProperties.
 */
namespace DravaLix.Mobile.MVVM.ViewModels;

public class StocksAnalysisListViewModel : PostListViewModel<StocksTagsFilterViewModel>
{
    #region Override Properties

    /// <summary>
    /// Read from the current options value each time the property is accessed.
    /// </summary>
    protected internal override IEnumerable<AlgoliaCategories> AlgoliaCategories => iApplicationOptions.CurrentValue.StocksAnalysisListAlgoliaCategories;

    #endregion

    #region Constructors

    public StocksAnalysisListViewModel(
        IOptionsMonitor<ApplicationOptions> iApplicationOptions,
        IPostAppService iPostAppService,
        INavigationService iNavigationService,
        ILocalization iLocalization,
        ILogger<StocksAnalysisListViewModel> iLogger,
        ITaskHelperFactory taskHelperFactory,
        IImageResourcesMapper iImageResourceMapper,
        INewsModelMapper iNewsModelMapper,
        IHighlightsModelMapper ihighlightsModelMapper,
        IAppPreferences iAppPreferences,
        IKeyboardService iKeyboardService,
        IHtmlStylerService iHtmlStylerService,
        IUserPreferences iUserPreferences,
        IPubSub<Mobile.Application.Abstractions.Dtos.Messages.PostCreatedMessage> iPubSub,
        IPubSub<PostClearMessage> iPubSubClear,
        ITimerService iTimerService,
        IBookmarkAppService iBookmarkAppService,
        IShare iShare,
        IAlert iAlert,
        IOptionsMonitor<LocalizationOptions> iLocalizationOptions,
        ICampaignSubscriptionService iCampaignSubscriptionService,
        IBasicSettingsService iBasicSettingsService) : base(iApplicationOptions, iPostAppService, iNavigationService, iLocalization, iLogger, taskHelperFactory, iImageResourceMapper, iNewsModelMapper, ihighlightsModelMapper, iAppPreferences, iUserPreferences, iHtmlStylerService, iPubSub, iPubSubClear, iKeyboardService, iTimerService, iBookmarkAppService, iShare, iAlert, iCampaignSubscriptionService, iBasicSettingsService)
    {
        if (iLocalizationOptions is null)
        {
            throw new ArgumentNullException(nameof(iLocalizationOptions));
        }

        Guid currenLanguageId = this.iLocalization.Current.LanguageId;
        bool isAlgoliaStocksSupported = iLocalizationOptions.CurrentValue.AlgoliaStocksSupportedLanguagesId.Contains(currenLanguageId);
        // Base property that drives GetFilter, GetCultureForHighlight and the disclaimer check in
        // OnAppearing.
        ShowWarningAdvice = !isAlgoliaStocksSupported;
    }

    #endregion

    #region Override Methods

    public async override Task OnAppearing()
    {
        await base.OnAppearing();

        // The tooltip opens on each appearance while StocksDisclaimerShown stays false; this class
        // never sets that flag.
        if (ShowWarningAdvice && !iAppPreferences.StocksDisclaimerShown)
        {
            await iNavigationService.NavigateToAsync<StocksDisclaimerTooltipViewModel>(null, false);
        }
    }

    protected override void InitializeProperties()
    {
        base.InitializeProperties();

        Title = AppResources.Stocks.ToUpper();

        // Restores the tags saved by UpdatePostFilterTags. With none saved, FilterParameter keeps
        // the value the base class set.
        if (iUserPreferences.FilteredStocksAnalysisTags is not null)
        {
            FilterParameter = iUserPreferences.FilteredStocksAnalysisTags.Values;
        }
    }

    protected override async Task<bool> LoadHighlightsPostAsync()
    {
        string culture = GetCultureForHighlight();
        // The culture is computed before the call, so highlights come in the default culture when
        // stocks are not supported for the language.
        Result<IEnumerable<Highlight>> resultIndicatorData = await taskHelper.TryExecuteAsync(() => iPostAppService.GetHighlightAsync(culture, GetPostType()));

        if (resultIndicatorData.IsSuccess && resultIndicatorData.Value is not null)
        {
            // The list is a copy that gets reordered. FirstOrDefault below searches the original
            // sequence.
            List<Highlight> filterRecentPosts = [.. resultIndicatorData.Value];
            try
            {
                // Example: highlights [A, B, S], where S has FeedId equal to StocksFeedId, become
                // [S, A, B]. With no match, the order is kept. Any exception here is logged, and
                // the list is then used as it stands.
                Highlight filterPost = resultIndicatorData.Value.FirstOrDefault(x => x.FeedId == iApplicationOptions.CurrentValue.StocksFeedId);

                if (filterPost is not null)
                {
                    filterRecentPosts.Remove(filterPost);
                    filterRecentPosts.Insert(0, filterPost);
                }
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, "Stocks Analysis - LoadHighlightsPostAsync");
            }

            List<SimplePostModel> highlights = filterRecentPosts.Select(iHighlightsModelMapper.Convert).ToList();

            // Awaited before PostHighLightModels is assigned, so the bookmark update has finished
            // before the collection is replaced.
            await UpdatePostsBookmarksAsync(highlights);

            PostHighLightModels = highlights.ToObservableCollection();
        }

        // Refreshing stops and true is returned even when loading failed or returned null. In that
        // case PostHighLightModels is left unchanged.
        IsRefreshing = false;

        return true;
    }

    protected override PostFilter GetFilter()
    {
        PostFilter filter = base.GetFilter();

        // The base filter may be null. Only a non-null filter has its culture replaced with the
        // default.
        if (ShowWarningAdvice && filter is not null)
        {
            filter.CultureName = iApplicationOptions.CurrentValue.DefaultCultureName;
        }

        return filter;
    }

    protected override string GetCultureForHighlight()
    {
        if (!ShowWarningAdvice)
        {
            return base.GetCultureForHighlight();
        }
        return iApplicationOptions.CurrentValue.DefaultCultureName;
    }


    #endregion

    #region Helper Methods

    protected async override Task OnSearchTappedAsync()
    {
        await iNavigationService.NavigateToAsync<AnalysisPostSearchTabbedViewModel>();
    }

    protected override void UpdatePostFilterTags(IEnumerable<string> tags)
    {
        // Saves a new preference object on every update. InitializeProperties reads it back.
        iUserPreferences.FilteredStocksAnalysisTags = new FilteredAnalysisPreference { Values = tags };
    }

    protected override async Task OnItemTappedAsync(SimplePostModel selectedItem, IEnumerable<SimplePostModel> posts)
    {
        // Null selections and text-ad items are ignored.
        if (selectedItem is null || selectedItem.ShowAsTextAd)
        {
            return;
        }

        INavigationArgs<SimplePostModel> navigationPostParam = CreatePostSimpleNavigation(selectedItem, posts);

        await iNavigationService.NavigateToAsync<StocksAnalysisDetailCarouselViewModel>(navigationPostParam);
        // Cleared only after the navigation call returns; the highlight handler does the same.
        SelectedPost = null;
    }
    protected async override Task OnItemBookmarkedAsync(SimplePostModel bookmarkedItem)
    {
        // Toggles the flag first and then saves the new state, tagged as an analysis post, through the
        // bookmark service.
        bookmarkedItem.IsBookmarked = !bookmarkedItem.IsBookmarked;
        // Type is set to Analysis before mapping, so the converted PostListItem carries the
        // analysis type.
        bookmarkedItem.Type = PostType.Analysis;

        PostListItem postBookmarked = iNewsModelMapper.Convert(bookmarkedItem);
        await UpdateBookmarkAsync(postBookmarked, bookmarkedItem.IsBookmarked);
    }

    protected async override Task OnHighlightTappedAsync(SimplePostModel highlightItem, IEnumerable<SimplePostModel> highlightPosts)
    {
        if (highlightItem is null || highlightItem.ShowAsTextAd)
        {
            return;
        }

        INavigationArgs<SimplePostModel> navigationPostParam = CreatePostSimpleNavigation(highlightItem, highlightPosts);

        await iNavigationService.NavigateToAsync<StocksAnalysisDetailCarouselViewModel>(navigationPostParam);
        SelectedPost = null;
    }
    /// <summary>
    /// Nullable in this base class. It always returns Analysis here, matching GetContentType.
    /// </summary>
    protected override PostType? GetPostType()
    {
        return PostType.Analysis;
    }
    protected override ContentType GetContentType()
    {
        return ContentType.Analysis;
    }
    protected override string GetTitleValue()
    {
        return AppResources.LatestStocksAnalysis;
    }

    protected override async Task NavigateToSearchViewModelAsync(string tag)
    {
        await iNavigationService.NavigateToAsync<AnalysisPostSearchTabbedViewModel>(tag);
    }

    #endregion
}
