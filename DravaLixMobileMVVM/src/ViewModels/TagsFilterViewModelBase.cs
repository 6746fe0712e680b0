/*
 * Builds the tag list of a news filter by loading every tag from the master-data service and
 * keeping only those whose id appears in the subclass's FilterTags. The mapper converts each kept
 * tag, and the results are ordered by Order. Ids passed in when the filter opens start ticked.
 * Taps toggle single tags and clear-all unticks every tag, both editing the same Tags collection
 * in place.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    /// <summary>
    /// Tag filter of a news list: offers the server tags that the market's configured tags name,
    /// and returns the ids of the ticked ones.
    /// </summary>
    public abstract class TagsFilterViewModelBase : FilterViewModelBase
    {
        private readonly IMasterDataAppService iMasterDataAppService;
        private readonly ITagModelMapper iTagModelMapper;

        /// <summary>
        /// Stays null, or keeps its earlier contents, when loading fails or returns null.
        /// </summary>
        private ObservableCollection<TagFilteredModel> tags;
        private DelegateCommand clearAllTappedCommand;
        private DelegateCommand<TagFilteredModel> itemTappedCommand;

        /// <summary>
        /// The configured tags of the market; only server tags listed here are offered.
        /// </summary>
        public abstract IEnumerable<NewsTag> FilterTags { get; }

        public ObservableCollection<TagFilteredModel> Tags
        {
            get => tags;
            set => ChangePropertyValue(ref tags, value);
        }

        public override ICommand ClearAllTappedCommand => clearAllTappedCommand;

        public override ICommand ItemTappedCommand => itemTappedCommand;

        protected TagsFilterViewModelBase(INavigationService iNavigationService,
                                          ILogger<TagsFilterViewModelBase> iLogger,
                                          ITaskHelperFactory taskHelperFactory,
                                          IMasterDataAppService iMasterDataAppService,
                                          ITagModelMapper iTagModelMapper)
            : base(iNavigationService, iLogger, taskHelperFactory)
        {
            this.iMasterDataAppService = iMasterDataAppService ?? throw new ArgumentNullException(nameof(iMasterDataAppService));
            this.iTagModelMapper = iTagModelMapper ?? throw new ArgumentNullException(nameof(iTagModelMapper));

            clearAllTappedCommand = new DelegateCommand(OnClearAllTapped);
            itemTappedCommand = new DelegateCommand<TagFilteredModel>(OnItemTapped);
        }

        /// <summary>
        /// The parameter holds the ids of the tags chosen before; they start ticked.
        /// </summary>
        public override async Task<bool> InitializeDataAsync(object parameter = null)
        {
            IsRefreshing = true;

            // Any parameter that is not a string sequence means nothing starts ticked.
            var selectedTags = parameter as IEnumerable<string> ?? Enumerable.Empty<string>();
            // A null FilterTags yields an empty list, so no server tag passes the filter. The
            // ToList call keeps the Select from running again for every server tag.
            var filterTagIds = FilterTags?.Select(x => x.Id).ToList() ?? new List<Guid>();

            // Unlike the strategy detail, this uses the plain Create helper.
            var result = await TaskHelperFactory
                .Create(iLogger)
                .TryExecuteAsync(() => iMasterDataAppService.GetTagAsync());

            // On failure or a null value, Tags is left untouched.
            if (result.IsSuccess && result.Value != null)
            {
                // For example, if the server returns tags A, B and C and FilterTags lists A and C,
                // Tags holds the two mapped models sorted by Order. The mapper is given the whole
                // FilterTags list for each tag.
                Tags = result.Value
                    .Where(x => filterTagIds.Contains(x.Id))
                    .Select(x => iTagModelMapper.Convert(x, FilterTags))
                    .OrderBy(x => x.Order)
                    .ToObservableCollection();

                // Previously chosen ids that match no offered tag are simply dropped.
                foreach (var tag in Tags)
                    tag.IsSelected = selectedTags.Contains(tag.Id);
            }

            IsRefreshing = false;
            IsLoaded = result.IsSuccess;

            return result.IsSuccess;
        }

        /// <summary>
        /// A null item is ignored. Otherwise the selection flips in place, with no reload.
        /// </summary>
        private void OnItemTapped(TagFilteredModel tag)
        {
            if (tag != null)
                tag.IsSelected = !tag.IsSelected;
        }

        /// <summary>
        /// Does nothing while Tags is null.
        /// </summary>
        private void OnClearAllTapped()
        {
            foreach (var tag in Tags ?? Enumerable.Empty<TagFilteredModel>())
                tag.IsSelected = false;
        }
    }
}
