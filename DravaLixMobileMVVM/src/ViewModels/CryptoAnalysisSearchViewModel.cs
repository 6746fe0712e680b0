/*
 * Crypto analysis variant of AnalysisSearchViewModel. It takes Algolia categories and filter tags
 * from the application options, which are read on each access, and sets the Cryptos title. It
 * always searches in the application's default culture and asks for ContentType.Analysis. Opening
 * a post goes to CryptoAnalysisDetailCarouselViewModel. Returning from a view with a tag name
 * opens AnalysisPostSearchTabbedViewModel for that tag. The constructor does no checks of its own
 * and passes everything to the base class.
 */
using System;
using System.Collections.Generic;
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
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace DravaLix.Mobile.MVVM.ViewModels;

public class CryptoAnalysisSearchViewModel : AnalysisSearchViewModel
{
    /// <summary>
    /// Same category source as CryptoAnalysisListViewModel, so the list and the search query the
    /// same categories.
    /// </summary>
    protected internal override IEnumerable<AlgoliaCategories> AlgoliaCategories => iApplicationOptions.CurrentValue.CryptoAnalysisListAlgoliaCategories;

    /// <summary>
    /// Tags offered for filtering come from CryptoTags in the current options.
    /// </summary>
    public override IEnumerable<NewsTag> FilterTags => iApplicationOptions.CurrentValue.CryptoTags;

    public CryptoAnalysisSearchViewModel(IOptionsMonitor<ApplicationOptions> iApplicationOptions,
                                         IPostAppService iPostAppService,
                                         INavigationService iNavigationService,
                                         ILocalization iLocalization,
                                         ILogger<CryptoAnalysisSearchViewModel> iLogger,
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
        : base(iApplicationOptions,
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
        // The base properties are set first; only the title is replaced.
        base.InitializeProperties();

        Title = AppResources.Cryptos.ToUpper();
    }

    protected override PostFilter GetFilter()
    {
        var filter = base.GetFilter();
        // A null filter from the base class is returned unchanged.
        if (filter != null)
        {
            // No language check is made here, so search always uses DefaultCultureName, even for
            // languages that have crypto analysis support.
            filter.CultureName = iApplicationOptions.CurrentValue.DefaultCultureName;
        }

        return filter;
    }

    protected override ContentType GetContentType() => ContentType.Analysis;

    protected override string GetTitleValue() => AppResources.LatestCryptoAnalysis;

    public override async Task OnReturnFromView(object parameter = null)
    {
        // Only a string parameter triggers navigation; null or any other type is ignored. For
        // example, returning "bitcoin" opens the tabbed search with "bitcoin".
        if (parameter is string tagName)
        {
            await iNavigationService.NavigateToAsync<AnalysisPostSearchTabbedViewModel>(tagName, true);
        }
    }

    protected override async Task NavigateToDetailAsync(INavigationArgs<SimplePostModel> postSimpleNavigation)
    {
        // The navigation args built by the base class are passed unchanged to the crypto detail
        // carousel.
        await iNavigationService.NavigateToAsync<CryptoAnalysisDetailCarouselViewModel>(postSimpleNavigation, true);
    }
}
