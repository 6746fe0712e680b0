/*
 * Specializes the post detail carousel for stocks news: it supplies the Stocks title, the News
 * post type and a culture choice for loading post details. The constructor checks once whether the
 * current language's id is in the localization options' list of stocks-supported languages. If it
 * is not, showWarningAdvice is set and GetCultureForPostDetail returns the application's default
 * culture instead of the base culture. The decision is fixed at construction, while the default
 * culture name is read from the options on each call. StocksNewsListViewModel applies the same
 * rule to its list filter and highlights.
 */
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.Preferences.Dtos;
using DravaLix.Framework.Abstractions.Share;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class StocksNewsDetailCarouselViewModel : PostDetailCarouselViewModel
    {
        /// <summary>
        /// The options are kept here because the base constructor receives no application options.
        /// They are used only to read DefaultCultureName.
        /// </summary>
        private readonly IOptionsMonitor<ApplicationOptions> iApplicationOptions;

        /// <summary>
        /// True when the current language is not among the stocks-supported languages. It is set
        /// only in the constructor, so switching language later does not change an existing
        /// instance.
        /// </summary>
        private readonly bool showWarningAdvice;

        public StocksNewsDetailCarouselViewModel(ILogger<StocksNewsDetailCarouselViewModel> iLogger,
                                                 ITaskHelperFactory taskHelperFactory,
                                                 IShare iShare,
                                                 IPostAppService iPostAppService,
                                                 ILocalization iLocalization,
                                                 IHtmlStylerService iHtmlStylerService,
                                                 INavigationService iNavigationService,
                                                 IBookmarkAppService iBookmarkAppService,
                                                 INewsModelMapper iNewsModelMapper,
                                                 IAdService iAdService,
                                                 IOptionsMonitor<ApplicationOptions> iApplicationOptions,
                                                 IOptionsMonitor<Framework.Abstractions.Localization.Options.LocalizationOptions> iLocalizationOptions,
                                                 IUserPreferences iUserPreferences,
                                                 IUserManager iUserManager,
                                                 IPayWallService iPayWallService,
                                                 IPremiumPostPayWallService premiumPostPayWallService,
                                                 ICampaignSubscriptionService iCampaignSubscriptionService,
                                                 IBasicSettingsService iBasicSettingsService) : base(iLogger,
                                                                                                     taskHelperFactory,
                                                                                                     iShare,
                                                                                                     iPostAppService,
                                                                                                     iLocalization,
                                                                                                     iHtmlStylerService,
                                                                                                     iNavigationService,
                                                                                                     iBookmarkAppService,
                                                                                                     iNewsModelMapper,
                                                                                                     iAdService,
                                                                                                     iUserPreferences,
                                                                                                     iPayWallService,
                                                                                                     iUserManager,
                                                                                                     premiumPostPayWallService,
                                                                                                     iCampaignSubscriptionService,
                                                                                                     iBasicSettingsService)
        {
            this.iApplicationOptions = iApplicationOptions ?? throw new ArgumentNullException(nameof(iApplicationOptions));

            // These options are used only inside the constructor, so they are checked but not
            // stored. A null argument throws before the language is read.
            if (iLocalizationOptions is null)
                throw new ArgumentNullException(nameof(iLocalizationOptions));

            Guid currentLanguageId = this.iLocalization.Current.LanguageId;
            // Example: with supported ids {A, B} and current language C, Contains is false, so
            // showWarningAdvice is true and details load in the default culture. With current
            // language A, showWarningAdvice is false and the base culture is used.
            showWarningAdvice = !iLocalizationOptions.CurrentValue.AlgoliaStocksSupportedLanguagesId.Contains(currentLanguageId);
        }

        /// <summary>
        /// The title is the plain Stocks resource and is not upper-cased here, unlike on the stocks
        /// list and search screens.
        /// </summary>
        protected override string GetTitlePostDetails() => AppResources.Stocks;

        protected override PostType GetPostType() => PostType.News;

        /// <summary>
        /// Chooses the culture used to fetch post details. The default culture name is read from
        /// the options on each call rather than cached.
        /// </summary>
        protected override string GetCultureForPostDetail()
        {
            if (!showWarningAdvice)
                return base.GetCultureForPostDetail();

            return iApplicationOptions.CurrentValue.DefaultCultureName;
        }
    }
}
