/*
 * Provides the detail carousel for stock analysis posts. It gives the base carousel the Stocks
 * title and the Analysis post type. When the current language is not listed in
 * AlgoliaStocksSupportedLanguagesId, post details are requested in the application's default
 * culture instead of the base culture. The language check runs once, in the constructor, so a
 * later language change does not affect an existing instance.
 */
namespace DravaLix.Mobile.MVVM.ViewModels;

public class StocksAnalysisDetailCarouselViewModel : PostDetailCarouselViewModel
{
    #region Members
    private readonly IOptionsMonitor<ApplicationOptions> iApplicationOptions;
    /// <summary>
    /// Fixed at construction. It is true when the current language id is absent from the supported
    /// stocks language list.
    /// </summary>
    private readonly bool showWarningAdvice;
    #endregion

    #region Constructors
    public StocksAnalysisDetailCarouselViewModel(
        ILogger<StocksNewsDetailCarouselViewModel> iLogger,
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
        IBasicSettingsService iBasicSettingsService) : base(iLogger, taskHelperFactory, iShare, iPostAppService, iLocalization, iHtmlStylerService, iNavigationService, iBookmarkAppService, iNewsModelMapper, iAdService, iUserPreferences, iPayWallService, iUserManager, premiumPostPayWallService, iCampaignSubscriptionService, iBasicSettingsService)
    {
        this.iApplicationOptions = iApplicationOptions ?? throw new ArgumentNullException(nameof(iApplicationOptions));

        // Checked after the base constructor has run. It is not stored because only its value at
        // construction is read.
        if (iLocalizationOptions is null)
        {
            throw new ArgumentNullException(nameof(iLocalizationOptions));
        }

        // Reads the localization field that the base class sets from the constructor argument.
        Guid currenLanguageId = this.iLocalization.Current.LanguageId;
        showWarningAdvice = !iLocalizationOptions.CurrentValue.AlgoliaStocksSupportedLanguagesId.Contains(currenLanguageId);
    }
    #endregion

    #region Helpers

    protected override string GetTitlePostDetails()
    {
        return AppResources.Stocks;
    }
    protected override PostType GetPostType()
    {
        return PostType.Analysis;
    }
    protected override string GetCultureForPostDetail()
    {
        // Supported language: the base culture is used. Unsupported language: DefaultCultureName
        // is read from the current application options at call time.
        if (!showWarningAdvice)
        {
            return base.GetCultureForPostDetail();
        }
        return iApplicationOptions.CurrentValue.DefaultCultureName;
    }
    #endregion
}
