/*
 * Configures the shared news search for crypto content. The search categories and the tags offered
 * for filtering come from crypto-specific application options, and results open in the crypto
 * detail carousel. A tag returned from another view reopens the tabbed news search with that tag.
 * Unlike CryptoNewsListViewModel, it applies no language check and always asks for results in the
 * application's default culture. The constructor only forwards its dependencies to
 * NewsSearchViewModel; all crypto-specific behavior comes from the overrides below.
 */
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
using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    /// <summary>
    /// view model for crypto news search
    /// </summary>
    public class CryptoNewsSearchViewModel : NewsSearchViewModel
    {

        #region Public Properties

        /// <summary>
        /// overrides algolia categories to get algoria categories on DI
        /// </summary>
        protected internal override IEnumerable<AlgoliaCategories> AlgoliaCategories => iApplicationOptions.CurrentValue.CryptoNewsListAlgoliaCategories;

        /// <summary>
        /// Overrides to get tags to filter on this view
        /// </summary>
        public override IEnumerable<NewsTag> FilterTags => iApplicationOptions.CurrentValue.CryptoTags;

        #endregion

        #region Constructor

        /// <summary>
        /// view model constructor
        /// </summary>
        public CryptoNewsSearchViewModel(IOptionsMonitor<ApplicationOptions> iApplicationOptions, 
            IPostAppService iPostAppService, 
            INavigationService iNavigationService, 
            ILocalization iLocalization,
            ILogger<CryptoNewsSearchViewModel> iLogger, 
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
            IAlert iAlert, ICampaignSubscriptionService iCampaignSubscriptionService, IBasicSettingsService iBasicSettingsService) : base(iApplicationOptions,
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
                                                                                                                                        iCampaignSubscriptionService, iBasicSettingsService)
        {
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Overrides to get get post filter.
        /// </summary>
        /// <returns>Filter for get post results.</returns>
        protected override PostFilter GetFilter()
        {
            // Every non-null filter has its culture replaced, whatever the current language, and a
            // null base filter is returned as is. Example: a user whose language is supported for
            // crypto news still gets default-culture results here, while the crypto list would
            // keep the base culture.
            var postFilter = base.GetFilter();
            if (postFilter != null)
            {
                // DefaultCultureName is read through CurrentValue on each call, so a reloaded
                // option applies to the next search.
                postFilter.CultureName = iApplicationOptions.CurrentValue.DefaultCultureName;
            }
            return postFilter;
        }

        /// <summary>
        /// Overrides to initialize news list properties.
        /// </summary>
        protected override void InitializeProperties()
        {
            // Base initialization runs first, and then the title is replaced with the upper-cased
            // crypto label, the same title the crypto list uses.
            base.InitializeProperties();
            Title = Resources.Localization.AppResources.Cryptos.ToUpper();
        }

        /// <summary>
        /// Overrides to get post content type selected.
        /// </summary>
        /// <returns>Content type on success; otherwise null.</returns>
        protected override ContentType GetContentType()
        {
            // News content type, matching CryptoNewsListViewModel.
            return ContentType.News;
        }

        /// <summary>
        /// Overrides to get title value.
        /// </summary>
        /// <returns>Title value.</returns>
        protected override string GetTitleValue()
        {
            // Same heading text as the crypto list.
            return Resources.Localization.AppResources.LatestCryptoNews;
        }

        /// <summary>
        /// Overrides to return from view.
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override async Task OnReturnFromView(object parameter = null)
        {
            // Only a string parameter is treated as a tag; null or any other type returns without
            // navigating.
            if (parameter is string tag)
            {
                await iNavigationService.NavigateToAsync<NewsPostSearchTabbedViewModel>(tag, true);
            }
        }

        /// <summary>
        /// Overrides to navigate to detail
        /// </summary>
        /// <param name="postSimpleNavigation"></param>
        /// <returns></returns>
        protected override async Task NavigateToDetailAsync(INavigationArgs<SimplePostModel> postSimpleNavigation)
        {
             // Results open in CryptoNewsDetailCarouselViewModel, which picks its culture itself.
             // It uses the default culture only for unsupported languages and otherwise the base
             // choice, so the detail culture can differ from the culture this search forced.
             await iNavigationService.NavigateToAsync<CryptoNewsDetailCarouselViewModel>(postSimpleNavigation, true);
        }

        #endregion
    }
}
