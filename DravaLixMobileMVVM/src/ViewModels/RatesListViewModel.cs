/*
 * Shows a list of rate rows built from assets. It keeps their prices live from pushed ticks and
 * lets the user sort, filter, favorite and open them. OnAppearing loads the asset selection once,
 * from saved ids or the default preset. It then publishes a push subscription for those assets and
 * subscribes to tick messages. OnDisappearing publishes the unsubscribe and drops the tick
 * subscription, so the two calls come in pairs. Incoming ticks update the shared models under a
 * one-slot semaphore, and every rebuilt list passes through FilterAssets and then
 * GetSponsoredTicks, which inserts one text-ad row.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using DravaLix.Framework.Abstractions.Preferences.Dtos;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Abstractions.Subscribers.TeleTrader;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Enums;
using DravaLix.Mobile.MVVM.Resources.Images;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Mobile.MVVM.Services.Tasks;
using Xamarin.Essentials;
using OperationResult;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class RatesListViewModel : NavigationBarWithFilterViewModel<RatesListFilterViewModel>, ITTPushReceiver
    {
        #region Private Fields

        private readonly IOptionsMonitor<ApplicationOptions> iApplicationOptions;

        private readonly IImageResourcesMapper iImageResourceMapper;

        private readonly IUserPreferences iUserPreferences;

        private readonly IPubSub<TickMessage> iPubSubTick;

        private readonly IPubSub<ITTPushEventMessage> iPubSubTTPush;

        private readonly IMarketToolsAppService iMarketToolsAppService;

        private readonly ITickModelMapper iTickModelMapper;

        private readonly IFavoriteAssetAppService iFavoriteAssetAppService;

        /// <summary>
        /// Lets only one tick handler at a time read and change tickModels and FilteredTickModels.
        /// </summary>
        private readonly SemaphoreSlim semaphore = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Holds every loaded row model and is searched by provider code for each tick. It starts
        /// empty and is rebuilt by GetSponsoredTicksAsync only when a new asset list is passed in.
        /// </summary>
        private List<TickModel> tickModels;

        /// <summary>
        /// Holds what the view shows: tickModels after the selected filter, plus the ad row.
        /// </summary>
        private ObservableCollection<TickModel> filteredTickModels;

        private TickModel selectedItem;

        /// <summary>
        /// Holds the loaded assets, ordered by their Order value; they are sent again with each
        /// push subscription.
        /// </summary>
        private List<Asset> assets;

        /// <summary>
        /// Stays false until every model first has a non-default Last. Until then, each tick checks
        /// whether the list can be rebuilt with prices.
        /// </summary>
        private bool allAssetsHaveValue;

        private DelegateCommand itemTappedCommand;

        private DelegateCommand<TickModel> seeChartCommand;

        private DelegateCommand<TickModel> toggleFavoriteCommand;

        private DelegateCommand filterRatesCommand;

        private RateFilter selectedFilter;

        private ObservableCollection<RateFilter> filterCollection;

        #endregion Private Fields

        #region Public Properties

        public RateFilter SelectedFilter
        {
            get => selectedFilter;
            set => ChangePropertyValue(ref selectedFilter, value);
        }

        public ObservableCollection<RateFilter> FilterCollection
        {
            get => filterCollection;
            set => ChangePropertyValue(ref filterCollection, value);
        }


        public ICommand ItemTappedCommand => itemTappedCommand;

        public ICommand SeeChartCommand => seeChartCommand;

        public ICommand ToggleFavoriteCommand => toggleFavoriteCommand;
        public ICommand FilterRatesCommand => filterRatesCommand;

        public ObservableCollection<TickModel> FilteredTickModels
        {
            get => filteredTickModels;
            set => ChangePropertyValue(ref filteredTickModels, value);
        }

        public TickModel SelectedItem
        {
            get => selectedItem;
            set => ChangePropertyValue(ref selectedItem, value);
        }

        public Guid ViewModelId { get; private set; }

        #endregion Public Properties

        #region Constructor

        public RatesListViewModel(
            INavigationService iNavigationService,
            ILogger<RatesListViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            IOptionsMonitor<ApplicationOptions> iApplicationOptions,
            IImageResourcesMapper iImageResourceMapper,
            IUserPreferences iUserPreferences,
            IPubSub<TickMessage> iPubSubTick,
            IPubSub<ITTPushEventMessage> iPubSubTTPush,
            IMarketToolsAppService iMarketToolsAppService,
            ITickModelMapper iTickModelMapper,
            IFavoriteAssetAppService iFavoriteAssetAppService)
            : base(iNavigationService, iLogger, taskHelperFactory)
        {
            // Each dependency is required; a null one throws ArgumentNullException before any
            // property or command is set up.
            this.iApplicationOptions = iApplicationOptions
                ?? throw new ArgumentNullException(nameof(iApplicationOptions));
            this.iImageResourceMapper = iImageResourceMapper
                ?? throw new ArgumentNullException(nameof(iImageResourceMapper));
            this.iUserPreferences = iUserPreferences
                ?? throw new ArgumentNullException(nameof(iUserPreferences));
            this.iPubSubTick = iPubSubTick
                ?? throw new ArgumentNullException(nameof(iPubSubTick));
            this.iPubSubTTPush = iPubSubTTPush
                ?? throw new ArgumentNullException(nameof(iPubSubTTPush));
            this.iMarketToolsAppService = iMarketToolsAppService
                ?? throw new ArgumentNullException(nameof(iMarketToolsAppService));
            this.iTickModelMapper = iTickModelMapper
                ?? throw new ArgumentNullException(nameof(iTickModelMapper));
            this.iFavoriteAssetAppService = iFavoriteAssetAppService
                ?? throw new ArgumentNullException(nameof(iFavoriteAssetAppService));

            InitializeProperties();
            InitializeCommands();
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Nothing to load here: OnAppearing, which the page runs first, loads the assets.
        /// </summary>
        public override Task<bool> InitializeDataAsync(object parameter = default)
            => Task.FromResult(true);

        public override async Task OnAppearing()
        {
            // Runs the base appearing logic before this view's own loading and subscriptions.
            await base.OnAppearing();

            // Check the connection before loading.
            await TaskHelperFactory.CreateToCheckInternetBeforeStart(iLogger)
                .TryExecuteAsync(() => Task.CompletedTask);

            // If it is not loaded then, load the asset selection saved in the preferences, or the
            // default preset without one.
            if (!IsLoaded)
            {
                // The null-conditional chain turns missing preferences or values into null, which
                // fails the Count check below and falls back to the preset.
                var savedAssetIds = iUserPreferences.FilteredAssets?.Values?.ToList();

                // For example, saved ids "a" and "b" load those two assets, while an empty list or
                // null loads the ids of DefaultPreset.
                if (savedAssetIds?.Count > 0)
                    await LoadAssetsAsync(savedAssetIds);
                else
                    await LoadAssetsByPresetAsync(iApplicationOptions.CurrentValue.DefaultPreset);
            }
            else
            {
                // The view was already loaded and OnDisappearing sent an unsubscribe, so the push
                // subscription for the current assets is sent again.
                iPubSubTTPush.Pub(new TTPushEventSubscribe { Assets = assets, PushType = TTPushType.Everything });
            }

            // Registers this instance as the subscriber key, which OnDisappearing passes to UnSub;
            // each appearance subscribes again after that removal.
            iPubSubTick.Sub(async (tick) =>
            {
                try
                {
                    // Update model.
                    await semaphore.WaitAsync();
                    if (tick is not null)
                    {
                        // Ticks match models by provider code, so a tick for an asset that is not
                        // in the list changes nothing here.
                        var newTick = tickModels?.FirstOrDefault(m => m.ProviderAssetCode == tick.ProviderCode);
                        if (newTick is not null)
                        {
                            UpdateTick(newTick, tick);
                        }

                        // The filtered list can hold the same instances as tickModels, so a model
                        // already updated above is skipped to keep its previous Last value.
                        var tickInFilters = FilteredTickModels?.FirstOrDefault(m => m.ProviderAssetCode == tick.ProviderCode);
                        if (tickInFilters is not null && !ReferenceEquals(tickInFilters, newTick))
                        {
                            UpdateTick(tickInFilters, tick);
                        }
                    }

                    // Runs at most once per instance. When every model first has a non-default
                    // Last, the list is rebuilt so that sorting by change percent uses real
                    // values. With no models, All returns true, so an empty list is set.
                    if (!allAssetsHaveValue && tickModels.All(model => model.Last != default))
                    {
                        var models = FilterAssets(tickModels);
                        var ticks = GetSponsoredTicks(models);
                        FilteredTickModels = ticks.ToObservableCollection();
                        allAssetsHaveValue = true;
                    }
                }
                catch (Exception e)
                {
                    iLogger.LogError(e, "Error processing message: 'TTPushData'");
                }
                finally
                {
                    // Released in finally so that a tick that throws does not block the ticks
                    // after it.
                    semaphore.Release();
                }
            }, this);
        }

        /// <summary>
        /// Publishes the push unsubscribe and removes the tick handler, so the models keep their
        /// last values until the next appearance.
        /// </summary>
        public override void OnDisappearing()
        {
            iPubSubTTPush.Pub(new TTPushEventUnsubscribe());
            iPubSubTick.UnSub(this);
        }

        public override async Task OnReturnFromView(object parameter = default)
        {
            // The filter hands back the chosen asset ids (null when it is closed); they replace the
            // assets loaded.
            if (parameter is List<string> assetIds)
            {
                // Cleared because LoadAssetsAsync returns early once loaded; clearing it lets the
                // new selection replace the loaded assets.
                IsLoaded = false;
                await LoadAssetsAsync(assetIds);
            }

            // IsLoaded is now true, so OnAppearing takes the branch that republishes the
            // subscription and subscribes to ticks again. A null parameter just reappears with the
            // current assets.
            await OnAppearing();
        }

        #endregion Public Methods

        #region Private Methods

        private void InitializeProperties()
        {
            Title = AppResources.Rates;
            Icon = iImageResourceMapper.Convert(ImageResources.Rates, ImageType.Menu);
            tickModels = new List<TickModel>();
            ViewModelId = Guid.NewGuid();
            // Offers every RateFilter value as a choice, in declaration order.
            FilterCollection = ((RateFilter[])Enum.GetValues(typeof(RateFilter))).ToObservableCollection();
        }

        private void InitializeCommands()
        {
            // Each command wraps an async method; the two commands that take a parameter receive
            // the row's TickModel.
            itemTappedCommand = new(async () => await OnItemTappedAsync());
            seeChartCommand = new(async (Asset) => await OnViewChartAsync(Asset));
            toggleFavoriteCommand = new(async (Asset) => await OnToggleFavoriteAsync(Asset));
            // Reapplies SelectedFilter to the current models without fetching assets, because no
            // asset list is passed.
            filterRatesCommand = new(async () => await ReloadAssetsAsync());
        }

        private async Task OnItemTappedAsync()
        {
            // Ad rows and an empty selection do not navigate.
            if (SelectedItem is null || SelectedItem.ShowAsTextAd)
            {
                return;
            }

            // Passes the row model itself as the detail page parameter, then clears the selection.
            await iNavigationService.NavigateToAsync<RateDetailViewModel>(SelectedItem);
            SelectedItem = null;
        }

        private async Task OnViewChartAsync(TickModel tickModel)
        {
            if (tickModel is null || tickModel.ShowAsTextAd)
            {
                return;
            }

            try
            {
                // Fetches the full asset by the row's id, because the chart page is given an asset
                // rather than the row. Any error is only logged.
                var asset = await iMarketToolsAppService.GetAssetAsync(tickModel.AssetId);
                await iNavigationService.NavigateToAsync<LiveChartViewModel>(asset);
            }
            catch (Exception e)
            {
                iLogger.LogError(e, e.Message);
            }
        }

        private async Task OnToggleFavoriteAsync(TickModel tickModel)
        {
            if (tickModel is null || tickModel.ShowAsTextAd)
            {
                return;
            }

            try
            {
                // Invert the value.
                tickModel.IsFavorite = !tickModel.IsFavorite;
                // The flag has already been flipped, and its new value decides the call: true adds
                // the mapped model to favorites, false removes it by asset id.
                if (tickModel.IsFavorite)
                {
                    await iFavoriteAssetAppService.AddAsync(iTickModelMapper.Convert(tickModel));
                }
                else
                {
                    await iFavoriteAssetAppService.RemoveAsync(tickModel.AssetId);
                }

                // If it is being filtered the list must be reloaded.
                var isFiltering = SelectedFilter == RateFilter.Favorites;
                if (isFiltering)
                {
                    // The reload reads favorites from the service again and refilters, so a row
                    // just removed disappears from the Favorites view.
                    await ReloadAssetsAsync();
                }
            }
            catch (Exception e)
            {
                iLogger.LogError(e, "Error changing asset favorite status.");
            }
        }

        private async Task LoadAssetsByPresetAsync(string preset)
        {
            // Looks up the preset's asset ids in the current options.
            var assets = iApplicationOptions.CurrentValue.RatesTablePresets[preset];
            await LoadAssetsAsync(assets);
        }

        private async Task LoadAssetsAsync(IList<string> assetIds)
        {
            // Loading happens only once per view model; a filter change clears IsLoaded first.
            if (IsLoaded)
            {
                return;
            }

            // The selection is saved to preferences before loading, so the next OnAppearing that
            // finds nothing loaded reads it back.
            iUserPreferences.FilteredAssets = new FilteredAssetsPreference { Values = assetIds };
            FilterParameter = assetIds;
            // Recomputes HasFilter from FilterParameter by comparing it with the default preset.
            UpdateHasFilter();

            await TaskHelperFactory.CreateToCheckInternetBeforeStart(iLogger).TryExecuteAsync(async () =>
            {
                // Gets only the assets whose ids are in the selection, ordered by their Order
                // value.
                var assets = await GetAssets(assetIds);
                this.assets = assets;

                // Passing the assets makes GetSponsoredTicksAsync rebuild tickModels from them.
                await ReloadAssetsAsync(this.assets);

                iPubSubTTPush.Pub(new TTPushEventSubscribe { Assets = this.assets, PushType = TTPushType.Everything });
            });

            // Set after the helper call whatever its outcome, because its result is not checked.
            IsLoaded = true;
        }

        protected override void UpdateHasFilter()
        {
            HasFilter = HasFilterApplied((List<string>)FilterParameter);
        }

        internal bool HasFilterApplied(IList<string> assetIds)
        {
            var defaultPreset = iApplicationOptions.CurrentValue.DefaultPreset;
            var defaultValues = iApplicationOptions.CurrentValue.RatesTablePresets[defaultPreset];
            // Compares the two id lists ignoring order but counting duplicates. Preset "b","a"
            // against selection "a","b" gives false; adding "c" to the selection gives true.
            return !defaultValues.OrderBy(x => x).SequenceEqual(assetIds.OrderBy(x => x));
        }

        private async Task ReloadAssetsAsync(List<Asset> newAssets = null)
        {
            // Builds the list behind the connection check. On failure the view gets an empty list,
            // with no ad row.
            var getTicksResult = await TaskHelperFactory.CreateToCheckInternetBeforeStart(iLogger).TryExecuteAsync(()
                => GetSponsoredTicksAsync(newAssets));
            FilteredTickModels = getTicksResult.IsSuccess ?
                getTicksResult.Value.ToObservableCollection() : new ObservableCollection<TickModel>();
        }

        private async Task<IEnumerable<TickModel>> GetSponsoredTicksAsync(List<Asset> newAssets)
        {
            if (newAssets is not null)
            {
                // Only a non-null asset list replaces the models; null keeps the current ones, so
                // the filter command re-sorts what is already loaded.
                tickModels = iTickModelMapper.Convert(newAssets)?.ToList();
            }

            // Favorite flags are refreshed from the service before filtering, so the Favorites
            // filter sees the current state.
            await UpdateFavoriteAssets(tickModels);

            var assets = FilterAssets(tickModels);
            return GetSponsoredTicks(assets);
        }

        /// <summary>
        /// Applies the selected rate filter: all rates keep their order, best and worst
        /// performance sort by change percent, favorites keep only the favorite assets.
        /// </summary>
        private IList<TickModel> FilterAssets(IEnumerable<TickModel> ticks)
        {
            // A null input gives an empty list.
            ticks ??= Enumerable.Empty<TickModel>();

            return SelectedFilter switch
            {
                RateFilter.BestPerformance => ticks.OrderByDescending(x => x.ChangePercent ?? double.MinValue).ToList(),
                RateFilter.WorstPerformance => ticks.OrderBy(x => x.ChangePercent ?? double.MaxValue).ToList(),
                RateFilter.Favorites => ticks.Where(x => x.IsFavorite).ToList(),
                _ => ticks.ToList()
            };
        }

        private IEnumerable<TickModel> GetSponsoredTicks(IList<TickModel> ticks)
        {
            // The ad goes before the row at this index. With 10 rows it sits before the fifth,
            // with 3 rows before the third, and with 1 row before the only row. With 0 rows the
            // index is -1, the loop never runs and no ad is added.
            var sponsoredIndex = Math.Min(ticks.Count - 1, 4);

            var tickWithSponsor = new List<TickModel>();
            for (int i = 0; i < ticks.Count; i++)
            {
                if (i == sponsoredIndex)
                {
                    tickWithSponsor.Add(new TickModel() { ShowAsTextAd = true });
                }
                // Every input row is kept, so a non-empty input yields exactly one more row than
                // it had.
                tickWithSponsor.Add(ticks.ElementAt(i));
            }

            return tickWithSponsor;
        }

        private async Task<List<Asset>> GetAssets(ICollection<string> assetIds)
        {
            // Fetches every asset and filters locally, so the order of assetIds is ignored and ids
            // with no matching asset are dropped; a null result stays null.
            var getAssetsResult = await iMarketToolsAppService.GetAssetAsync();
            return getAssetsResult?.Where(x => assetIds.Contains(x.Id))?.OrderBy(x => x.Order)?.ToList();
        }

        private async Task UpdateFavoriteAssets(IEnumerable<TickModel> models)
        {
            var favoriteAssets = await iFavoriteAssetAppService.GetAsync();
            foreach (var model in models)
            {
                // A model is a favorite when any favorite has its asset id. All other models are
                // set to false, which clears stale flags.
                var favoriteAsset = favoriteAssets.FirstOrDefault(asset => asset.Id == model.AssetId);
                model.IsFavorite = favoriteAsset != null;
            }
        }

        private void UpdateTick(TickModel tick, TickMessage newTick)
        {
            // PreviousLastValue keeps the old Last before the incoming one replaces it.
            tick.ChangePercent = newTick.ChangePercent;
            tick.PreviousLastValue = tick.Last;
            tick.Last = newTick.Last;
            // ChangePercent and Last are always overwritten, but these prices keep the stored
            // value when the tick leaves them null.
            tick.Bid = newTick.Bid ?? tick.Bid;
            tick.Ask = newTick.Ask ?? tick.Ask;
            tick.Open = newTick.Open ?? tick.Open;
            tick.High = newTick.High ?? tick.High;
            tick.Low = newTick.Low ?? tick.Low;
        }

        #endregion Private Methods
    }
}
