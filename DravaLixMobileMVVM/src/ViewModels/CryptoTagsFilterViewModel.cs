/*
 * Supplies the crypto tag set to the shared tag filter screen. All filtering behavior lives in
 * TagsFilterViewModelBase; this class only swaps in the tags configured under CryptoTags.
 * CryptoNewsListViewModel uses it as the filter view model type for its list.
 */
using System;
using System.Collections.Generic;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    /// <summary>
    /// view model for crypto tags news filter
    /// </summary>
    public class CryptoTagsFilterViewModel : TagsFilterViewModelBase
    {

        #region Private Attributes

        /// <summary>
        /// Read through CurrentValue in FilterTags, so each access reflects the current options.
        /// </summary>
        private readonly IOptionsMonitor<ApplicationOptions> iApplicationOptions;

        #endregion

        #region Constructor

        /// <summary>
        /// view model constructor
        /// </summary>
        /// <param name="iNavigationService"></param>
        /// <param name="iLogger"></param>
        /// <param name="taskHelperFactory"></param>
        /// <param name="iMasterDataAppService"></param>
        /// <param name="iTagModelMapper"></param>
        /// <param name="iApplicationOptions"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public CryptoTagsFilterViewModel(INavigationService iNavigationService, 
            ILogger<CryptoTagsFilterViewModel> iLogger, 
            ITaskHelperFactory taskHelperFactory, 
            IMasterDataAppService iMasterDataAppService, 
            ITagModelMapper iTagModelMapper,
            IOptionsMonitor<ApplicationOptions> iApplicationOptions) : base(iNavigationService, iLogger, taskHelperFactory, iMasterDataAppService, iTagModelMapper)
        {
            // Checked here because FilterTags dereferences it on every access and the base never
            // receives it.
            this.iApplicationOptions = iApplicationOptions ?? throw new ArgumentNullException(nameof(iApplicationOptions));
        }

        #endregion

        /// <summary>
        /// Overrides to get filter tags
        /// </summary>
        public override IEnumerable<NewsTag> FilterTags => iApplicationOptions.CurrentValue.CryptoTags;

    }
}
