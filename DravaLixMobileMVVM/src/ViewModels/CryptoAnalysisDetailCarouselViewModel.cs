/*
 * Adapts the shared post detail carousel to crypto analysis posts. It supplies the Cryptos title
 * and PostType.Crypto to the base class and chooses the culture used to load a post. The
 * constructor checks whether the current language is in AlgoliaCryptoAnalysisSupportedLanguagesId.
 * If it is not, GetCultureForPostDetail returns the application's default culture instead of the
 * base choice. Every other constructor argument is passed unchanged to
 * PostDetailCarouselViewModel.
 */
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.Localization.Options;
using DravaLix.Framework.Abstractions.Preferences.Dtos;
using DravaLix.Framework.Abstractions.Share;

namespace DravaLix.Mobile.MVVM.ViewModels;

public class CryptoAnalysisDetailCarouselViewModel : PostDetailCarouselViewModel
{
    private readonly IOptionsMonitor<ApplicationOptions> iApplicationOptions;
    /// <summary>
    /// Fixed in the constructor from the language current at that moment, so a later language
    /// change does not alter it.
    /// </summary>
    private readonly bool showWarningAdvice;

    public CryptoAnalysisDetailCarouselViewModel(ILogger<CryptoAnalysisDetailCarouselViewModel> iLogger,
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
                                                 IOptionsMonitor<LocalizationOptions> iLocalizationOptions,
                                                 IUserPreferences iUserPreferences,
                                                 IUserManager iUserManager,
                                                 IPayWallService iPayWallService,
                                                 IPremiumPostPayWallService premiumPostPayWallService,
                                                 ICampaignSubscriptionService iCampaignSubscriptionService,
                                                 IBasicSettingsService iBasicSettingsService)
        : base(iLogger,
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
        // Both option monitors are checked here; the localization options are used only in this
        // constructor and are not stored.
        if (iApplicationOptions is null)
        {
            throw new ArgumentNullException(nameof(iApplicationOptions));
        }

        if (iLocalizationOptions is null)
        {
            throw new ArgumentNullException(nameof(iLocalizationOptions));
        }

        this.iApplicationOptions = iApplicationOptions;

        var currentLanguageId = iLocalization.Current.LanguageId;
        // True when the current language id is absent from the supported list; for example, a
        // language outside that list makes posts load with DefaultCultureName.
        showWarningAdvice = !iLocalizationOptions.CurrentValue.AlgoliaCryptoAnalysisSupportedLanguagesId.Contains(currentLanguageId);
    }

    protected override string GetTitlePostDetails() => AppResources.Cryptos;

    protected override PostType GetPostType() => PostType.Crypto;

    /// <summary>
    /// Supported languages keep the base culture; otherwise DefaultCultureName is read from the
    /// options on each call.
    /// </summary>
    protected override string GetCultureForPostDetail()
    {
        if (!showWarningAdvice)
        {
            return base.GetCultureForPostDetail();
        }

        return iApplicationOptions.CurrentValue.DefaultCultureName;
    }
}
