/*
 * Supplies the stocks tag list to the shared tag filter base. FilterTags reads StocksTags from the
 * live application options on every access; the stocks news and analysis search screens expose the
 * same list. StocksNewsListViewModel uses this type as its filter view model.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class StocksTagsFilterViewModel : TagsFilterViewModelBase
    {
        private readonly IOptionsMonitor<ApplicationOptions> iApplicationOptions;
        public override IEnumerable<NewsTag> FilterTags => iApplicationOptions.CurrentValue.StocksTags;

        public StocksTagsFilterViewModel(INavigationService iNavigationService,
                                         ILogger<StocksTagsFilterViewModel> iLogger,
                                         ITaskHelperFactory taskHelperFactory,
                                         IMasterDataAppService iMasterDataAppService,
                                         ITagModelMapper iTagModelMapper,
                                         IOptionsMonitor<ApplicationOptions> iApplicationOptions)
            : base(iNavigationService, iLogger, taskHelperFactory, iMasterDataAppService, iTagModelMapper)
        {
            // The options are stored in a field because the base constructor takes none. A null
            // argument throws here.
            this.iApplicationOptions = iApplicationOptions ?? throw new ArgumentNullException(nameof(iApplicationOptions));
        }
    }
}
