/*
 * Supplies the forex tag set to the shared tag filter. All filtering behaviour lives in the base,
 * and this class only overrides FilterTags to read ForexTags from the options on each access.
 */
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class ForexTagsFilterViewModel : TagsFilterViewModelBase
    {
        #region Members
        /// <summary>
        /// The options are held here because the base constructor does not receive them.
        /// </summary>
        private readonly IOptionsMonitor<ApplicationOptions> iApplicationOptions;
        #endregion
        public ForexTagsFilterViewModel(INavigationService iNavigationService, 
                                        ILogger<ForexTagsFilterViewModel> iLogger, 
                                        ITaskHelperFactory taskHelperFactory, 
                                        IMasterDataAppService iMasterDataAppService, 
                                        ITagModelMapper iTagModelMapper,
                                        IOptionsMonitor<ApplicationOptions> iApplicationOptions) 
            : base(iNavigationService, iLogger, taskHelperFactory, iMasterDataAppService, iTagModelMapper)
        {
            // A null options monitor fails at construction rather than at the first FilterTags
            // read.
            this.iApplicationOptions = iApplicationOptions ?? throw new ArgumentNullException(nameof(iApplicationOptions));
        }

        /// <summary>
        /// Each read goes through CurrentValue, so reloaded options change the offered tags.
        /// </summary>
        public override IEnumerable<NewsTag> FilterTags => iApplicationOptions.CurrentValue.ForexTags;
    }
}
