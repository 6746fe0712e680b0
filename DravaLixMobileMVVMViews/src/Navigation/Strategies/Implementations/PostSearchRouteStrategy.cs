/*
 * Shows the post search tabbed page in the menu route, first handing the navigation parameter to
 * each tab's view model. When the parameter is a tag name that resolves to a configured crypto
 * tag, the crypto tab is made current before the page is pushed. The tag lookup uses master data
 * fetched for a culture chosen from the current language and the configured supported-language
 * lists.
 */
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.Localization.Options;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Views;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    /// <summary>
    /// Route for the post search tabs; a crypto tag parameter selects the crypto tab before the
    /// page is shown.
    /// </summary>
    public class PostSearchRouteStrategy : MenuRouteStrategyBase, IPageRouteStrategy
    {
        private readonly ILocalization iLocalization;
        private readonly IOptionsMonitor<ApplicationOptions> iApplicationOptions;
        private readonly IOptionsMonitor<LocalizationOptions> iLocalizationOptions;
        private readonly IMasterDataAppService iMasterDataAppService;

        /// <summary>
        /// All four dependencies are required; a null argument throws ArgumentNullException at
        /// construction.
        /// </summary>
        public PostSearchRouteStrategy(ILocalization iLocalization, IOptionsMonitor<ApplicationOptions> iApplicationOptions, IOptionsMonitor<LocalizationOptions> iLocalizationOptions, IMasterDataAppService iMasterDataAppService)
        {
            this.iLocalization = iLocalization ?? throw new ArgumentNullException(nameof(iLocalization));
            this.iApplicationOptions = iApplicationOptions ?? throw new ArgumentNullException(nameof(iApplicationOptions));
            this.iLocalizationOptions = iLocalizationOptions ?? throw new ArgumentNullException(nameof(iLocalizationOptions));
            this.iMasterDataAppService = iMasterDataAppService ?? throw new ArgumentNullException(nameof(iMasterDataAppService));
        }

        public override bool IsMatch(Page page) => page is PostSearchTabbedView;

        public override async Task NavigateAsync(Page page, object parameter = null)
        {
            var tabbedPage = page as TabbedPage;
            if(tabbedPage != null)
            {
                foreach(var child in tabbedPage.Children)
                {
                    if(child.BindingContext is ViewModelBase viewModel)
                    {
                        // Each child whose binding context is a ViewModelBase receives the same
                        // parameter; the returned task is not awaited, so child loading runs on
                        // while the tag lookup and push proceed.
                        viewModel.InitializeDataAsync(parameter);
                    }
                }
            }

            // Only string parameters trigger the tag lookup; any other parameter, including null,
            // goes straight to the base push below.
            if(parameter is string tagName)
            {
                var tags = await iMasterDataAppService.GetTagAsync(GetCulture());

                if(IsCryptoTag(tagName, tags))
                {
                    if (tabbedPage != null)
                    {
                        var tab = (TabbedPage)tabbedPage;
                        // Children[2], the crypto tab, throws when the tabbed page has fewer than three
                        // children; the fallback to Children[0] only runs if the indexer returns null.
                        tab.CurrentPage = tabbedPage?.Children[2] ?? tabbedPage?.Children[0];
                    }
                    // tabbedPage is the same object as page whenever the cast succeeded; returning
                    // here skips the second push below.
                    await base.NavigateAsync(tabbedPage, parameter);
                    return;
                }
            }            

            await base.NavigateAsync(page, parameter);
        }

        /// <summary>
        /// Picks the culture for the tag request: the current culture name when the current
        /// language id is in either the AlgoliaCryptoNews or the AlgoliaCryptoAnalysis supported
        /// list, otherwise the configured default culture name. The option monitors are read at
        /// call time, so changed options apply to the next navigation.
        /// </summary>
        private string GetCulture()
        {
            var currentLanguageId = iLocalization.Current.LanguageId;

            return iLocalizationOptions.CurrentValue.AlgoliaCryptoNewsSupportedLanguagesId.Contains(currentLanguageId) ||
                   iLocalizationOptions.CurrentValue.AlgoliaCryptoAnalysisSupportedLanguagesId.Contains(currentLanguageId)
                    ? iLocalization.Current.CultureName 
                    : iApplicationOptions.CurrentValue.DefaultCultureName;
        }

        /// <summary>
        /// Matches the name case-insensitively and takes the first hit, then looks for its Id among
        /// the configured crypto tags; "bitcoin" finds a tag named "Bitcoin" and yields true only
        /// if that tag's Id is in CryptoTags. No match or an empty tag list yields false.
        /// </summary>
        private bool IsCryptoTag(string tagName, IEnumerable<Tag> tags)
        {
            var parameterTag = tags.FirstOrDefault(x => string.Equals(x.Name, tagName, StringComparison.InvariantCultureIgnoreCase));
            return parameterTag != null && iApplicationOptions.CurrentValue.CryptoTags.Any(x => x.Id == parameterTag.Id);
        }
    }
}
