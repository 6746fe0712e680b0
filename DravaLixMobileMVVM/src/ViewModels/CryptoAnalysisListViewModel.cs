/*
 * Specializes the generic post list for crypto analysis posts filtered by
 * CryptoTagsFilterViewModel. It takes Algolia categories from the application options and restores
 * the saved tag filter from user preferences. List queries always use the default culture, while
 * highlights use the default culture only when the current language lacks crypto analysis support.
 * The same language check, made in the constructor, shows a disclaimer tooltip on appearing until
 * CryptoDisclaimerShown is set. Taps on items and highlights open
 * CryptoAnalysisDetailCarouselViewModel, and search and tag actions open
 * AnalysisPostSearchTabbedViewModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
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
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace DravaLix.Mobile.MVVM.ViewModels;

public class CryptoAnalysisListViewModel : PostListViewModel<CryptoTagsFilterViewModel>
{
    /// <summary>
    /// Read through CurrentValue on each access, so a change to the options is seen on the next
    /// read.
    /// </summary>
    protected internal override IEnumerable<AlgoliaCategories> AlgoliaCategories => iApplicationOptions.CurrentValue.CryptoAnalysisListAlgoliaCategories;

    // Constructor
    public CryptoAnalysisListViewModel(IOptionsMonitor<ApplicationOptions> iApplicationOptions,
                                       IPostAppService iPostAppService,
                                       INavigationService iNavigationService,
                                       ILocalization iLocalization,
                                       ILogger<CryptoAnalysisListViewModel> iLogger,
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
                                       IOptionsMonitor<LocalizationOptions> iLocalizationOptions,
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
    {
        if (iLocalizationOptions is null)
        {
            throw new ArgumentNullException(nameof(iLocalizationOptions));
        }

        var currentLanguageId = iLocalization.Current.LanguageId;
        var supported = iLocalizationOptions.CurrentValue.AlgoliaCryptoAnalysisSupportedLanguagesId.Contains(currentLanguageId);
        // Set after the base constructor has run and never changed later; OnAppearing and
        // GetCultureForHighlight both depend on it.
        ShowWarningAdvice = !supported;
    }

    public override async Task OnAppearing()
    {
        // The base appearance logic completes before the disclaimer is considered.
        await base.OnAppearing();

        // The tooltip opens only when the language is unsupported and the preference flag is still
        // false.
        if (ShowWarningAdvice && !iAppPreferences.CryptoDisclaimerShown)
        {
            await iNavigationService.NavigateToAsync<CryptoDisclaimerTooltipViewModel>(null, false);
        }
    }

    protected override void InitializeProperties()
    {
        base.InitializeProperties();

        Title = AppResources.Cryptos.ToUpper();

        // Without saved tags, FilterParameter keeps whatever value the base class assigned.
        if (iUserPreferences.FilteredCryptoAnalysisTags != null)
        {
            FilterParameter = iUserPreferences.FilteredCryptoAnalysisTags.Values;
        }
    }

    protected override PostFilter GetFilter()
    {
        var filter = base.GetFilter();

        if (filter != null)
        {
            // The culture is overwritten with DefaultCultureName whatever the current language; a
            // null filter from the base class is returned as it is.
            filter.CultureName = iApplicationOptions.CurrentValue.DefaultCultureName;
        }

        return filter;
    }

    /// <summary>
    /// Unlike the list filter, highlights keep the base culture when the language is supported. For
    /// example, with a supported language the highlights use the base culture while the list still
    /// uses DefaultCultureName.
    /// </summary>
    protected override string GetCultureForHighlight()
    {
        if (!ShowWarningAdvice)
        {
            return base.GetCultureForHighlight();
        }

        return iApplicationOptions.CurrentValue.DefaultCultureName;
    }

    protected override async Task OnSearchTappedAsync()
    {
        await iNavigationService.NavigateToAsync<AnalysisPostSearchTabbedViewModel>(null, true);
    }

    protected override void UpdatePostFilterTags(IEnumerable<string> tags)
    {
        // A new preference object replaces the stored one; InitializeProperties reads its Values
        // back into FilterParameter.
        iUserPreferences.FilteredCryptoAnalysisTags = new FilteredAnalysisPreference { Values = tags };
    }

    protected override async Task OnItemTappedAsync(SimplePostModel selectedItem, IEnumerable<SimplePostModel> posts)
    {
        // Null items and items shown as text ads do not navigate.
        if (selectedItem == null || selectedItem.ShowAsTextAd)
        {
            return;
        }

        INavigationArgs<SimplePostModel> simpleNavigation = CreatePostSimpleNavigation(selectedItem, posts);

        await iNavigationService.NavigateToAsync<CryptoAnalysisDetailCarouselViewModel>(simpleNavigation, true);

        // The selection is cleared only after the awaited navigation call returns.
        SelectedPost = null;
    }

    protected override async Task OnItemBookmarkedAsync(SimplePostModel bookmarkedItem)
    {
        // The flag is flipped before mapping so the converted post and the update call both carry
        // the new bookmark state.
        bookmarkedItem.IsBookmarked = !bookmarkedItem.IsBookmarked;

        // The type is set explicitly so the mapped post is stored as a crypto post.
        bookmarkedItem.Type = PostType.Crypto;
        var post = iNewsModelMapper.Convert(bookmarkedItem);

        await UpdateBookmarkAsync(post, bookmarkedItem.IsBookmarked);
    }

    protected override async Task OnHighlightTappedAsync(SimplePostModel highlightItem, IEnumerable<SimplePostModel> highlightPosts)
    {
        // Same guard as OnItemTappedAsync, applied to highlight items.
        if (highlightItem is null || highlightItem.ShowAsTextAd)
        {
            return;
        }

        // The navigation args are built from the highlight collection, not the main post list.
        var simpleNavigation = CreatePostSimpleNavigation(highlightItem, highlightPosts);
        await iNavigationService.NavigateToAsync<CryptoAnalysisDetailCarouselViewModel>(simpleNavigation, true);

        SelectedPost = null;
    }

    /// <summary>
    /// The list and the detail page ask for PostType.Crypto; the content type is Analysis.
    /// </summary>
    protected override PostType? GetPostType() => PostType.Crypto;

    protected override ContentType GetContentType() => ContentType.Analysis;

    protected override string GetTitleValue() => AppResources.LatestCryptoAnalysis;

    protected override async Task NavigateToSearchViewModelAsync(string tag)
    {
        // The tag is passed as the navigation parameter of the tabbed search page.
        await iNavigationService.NavigateToAsync<AnalysisPostSearchTabbedViewModel>(tag, true);
    }
}
