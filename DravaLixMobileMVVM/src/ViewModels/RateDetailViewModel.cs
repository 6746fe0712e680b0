/*
 * Backs a rate detail screen, loading its data from a TickModel passed as the navigation parameter
 * and keeping it updated while the screen is shown. Loading maps the tick to an Asset, then
 * fetches candles, technical indicators, key levels and a forecast at the same time, with a
 * DidLoad flag for each section. On appearing it listens for tick messages for the same provider
 * code, applies their prices and refreshes candles once the newest one is 15 minutes old, and
 * publishes a push subscription for the asset; on disappearing it drops both. The tick handler and
 * the subscription read the tickModel and asset set during loading, so data initialization is
 * expected to have run first.
 */
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Abstractions.Subscribers.TeleTrader;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public partial class RateDetailViewModel : ViewModelBase, ITTPushReceiver
    {
        /// <summary>
        /// Protected rather than private, so derived types can navigate too; the back and
        /// full-screen chart commands use it.
        /// </summary>
        protected readonly INavigationService iNavigationService;
        
        private readonly ILocalization iLocalization;
        private readonly IPubSub<TickMessage> iPubSubTick;
        private readonly IPubSub<ITTPushEventMessage> iPubSubTTPush;
        private readonly IMarketToolsAppService iMarketToolsAppService;
        private readonly ITickModelMapper iTickModelMapper;
        private readonly IFavoriteAssetAppService iFavoriteAssetAppService;
        private readonly IAlert iAlert;

        /// <summary>
        /// Bound by the view to show the second icon only when the tick carries a second icon
        /// resource id.
        /// </summary>
        private bool showSecondFlag;
        /// <summary>
        /// The three DidLoad flags are each set by their own loader, so a section can show while
        /// another is empty.
        /// </summary>
        private bool techIndicatorsDidLoad;
        private bool keyLevelsDidLoad;
        private bool forecastDidLoad;
        /// <summary>
        /// Asset mapped from the tick during loading; used for candle requests, the push
        /// subscription, favorites and chart navigation.
        /// </summary>
        private Asset asset;
        private TickModel tickModel;
        private RateKeyLevelPivotPoint keyLevels;
        private List<string> forecastTabs;
        private List<string> techIndicatorTabs;
        private List<RateTechnicalIndicators> techIndicatorContents;
        private List<RateForecastStatics> forecastContents;
        private DelegateCommand goBackCommand;
        private DelegateCommand toggleFavoriteCommand;
        private DelegateCommand fullScreenChartCommand;
        /// <summary>
        /// Backing field for Candles; null means no fetch has happened yet, which
        /// UpdateCandlesAsync treats as a reason to fetch.
        /// </summary>
        private List<Candlestick> historical;
        /// <summary>
        /// Mirrors TickModel.Last as a property of this view model, because each tick changes
        /// fields on the same TickModel instance rather than replacing it.
        /// </summary>
        private double tickModelLast;

        public bool ShowSecondFlag
        {
            get => showSecondFlag;
            set => ChangePropertyValue(ref showSecondFlag, value);
        }

        public bool TechIndicatorsDidLoad
        {
            get => techIndicatorsDidLoad;
            set => ChangePropertyValue(ref techIndicatorsDidLoad, value);
        }

        public bool KeyLevelsDidLoad
        {
            get => keyLevelsDidLoad;
            set => ChangePropertyValue(ref keyLevelsDidLoad, value);
        }

        public bool ForecastDidLoad
        {
            get => forecastDidLoad;
            set => ChangePropertyValue(ref forecastDidLoad, value);
        }

        public TickModel TickModel
        {
            get => tickModel;
            set => ChangePropertyValue(ref tickModel, value);
        }
        
        public RateKeyLevelPivotPoint KeyLevels
        {
            get => keyLevels;
            set => ChangePropertyValue(ref keyLevels, value);
        }

        public List<string> ForecastTabs
        {
            get => forecastTabs;
            set => ChangePropertyValue(ref forecastTabs, value);
        }

        public List<string> TechIndicatorTabs
        {
            get => techIndicatorTabs;
            set => ChangePropertyValue(ref techIndicatorTabs, value);
        }

        public List<RateTechnicalIndicators> TechIndicatorContents
        {
            get => techIndicatorContents;
            set => ChangePropertyValue(ref techIndicatorContents, value);
        }

        public List<RateForecastStatics> ForecastContents
        {
            get => forecastContents;
            set => ChangePropertyValue(ref forecastContents, value);
        }

        public ICommand GoBackCommand => goBackCommand;
        public ICommand ToggleFavoriteCommand => toggleFavoriteCommand;
        public ICommand FullScreenChartCommand => fullScreenChartCommand;

        /// <summary>
        /// A fresh Guid per instance, set once in the constructor.
        /// </summary>
        public Guid ViewModelId { get; }

        public List<Candlestick> Candles
        {
            get => historical;
            set => ChangePropertyValue(ref historical, value);
        }

        public double TickModelLast
        {
            get => tickModelLast;
            set => ChangePropertyValue(ref tickModelLast, value);
        }

        /// <summary>
        /// Every dependency is null-checked, and the commands are built here so their properties
        /// are never null once constructed.
        /// </summary>
        public RateDetailViewModel(ILogger<RateDetailViewModel> iLogger, ITaskHelperFactory taskHelperFactory,
            ILocalization iLocalization,
            INavigationService iNavigationService, IPubSub<TickMessage> iPubSubTick,
            IPubSub<ITTPushEventMessage> iPubSubTTPush,
            IMarketToolsAppService iMarketToolsAppService, ITickModelMapper iTickModelMapper, 
            IFavoriteAssetAppService iFavoriteAssetAppService, IAlert iAlert) : base(iLogger, taskHelperFactory)
        {
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iLocalization = iLocalization ?? throw new ArgumentNullException(nameof(iLocalization));
            this.iPubSubTick = iPubSubTick ?? throw new ArgumentNullException(nameof(iPubSubTick));
            this.iPubSubTTPush = iPubSubTTPush ?? throw new ArgumentNullException(nameof(iPubSubTTPush));
            this.iMarketToolsAppService = iMarketToolsAppService ?? throw new ArgumentNullException(nameof(iMarketToolsAppService));
            this.iTickModelMapper = iTickModelMapper ?? throw new ArgumentNullException(nameof(iTickModelMapper));
            this.iFavoriteAssetAppService = iFavoriteAssetAppService ?? throw new ArgumentNullException(nameof(iFavoriteAssetAppService));
            this.iAlert = iAlert ?? throw new ArgumentNullException(nameof(iAlert));
            ViewModelId = Guid.NewGuid();
            InitializeCommands();
        }

        /// <summary>
        /// Returns false only when loading throws; a parameter that is not a TickModel loads
        /// nothing and still returns true.
        /// </summary>
        public override async Task<bool> InitializeDataAsync(object parameter = null)
        {
            return await LoadRatesDetailsAsync(parameter);
        }

        public override async Task OnAppearing()
        {
            await base.OnAppearing();

            // Subscribes with this instance as the key, matching UnSub(this) in OnDisappearing;
            // ticks for other provider codes are ignored.
            iPubSubTick.Sub(this, async tick =>
            {
                try
                {
                    if (tick != null && tick.ProviderCode == tickModel.ProviderAssetCode)
                    {
                        UpdateTick(tick);
                        await UpdateCandlesAsync(asset);
                    }
                }
                catch (Exception e)
                {
                    // Errors inside the handler are logged here and do not propagate out of the
                    // subscription callback.
                    iLogger.LogError(e, "Error processing message: 'TTPushData'");
                }
            });

            // Asks for every push type, but only for this screen's single asset.
            iPubSubTTPush.Pub(new TTPushEventSubscribe
            {
                Assets = new List<Asset>()
                {
                    asset
                },
                PushType = TTPushType.Everything
            });
        }

        private async Task<bool> LoadRatesDetailsAsync(object parameter = null)
        {
            try
            {
                // The load runs through a task helper created to check the internet connection
                // before it starts.
                await TaskHelperFactory.CreateToCheckInternetBeforeStart(iLogger)
                    .TryExecuteAsync(async () =>
                    {
                        // The pattern variable shadows the tickModel field, so the field is set
                        // through the TickModel property on the next line.
                        if (parameter is TickModel tickModel)
                        {
                            IsRefreshing = true;
                            this.TickModel = tickModel; 
                            asset = iTickModelMapper.Convert(tickModel);
                            ShowSecondFlag = !string.IsNullOrEmpty(tickModel.SecondIconResourceId);
                            // The culture name is read once here and passed only to the forecast
                            // request.
                            string cultureName = iLocalization.Current.CultureName;

                            // The four loads run at the same time and each sets its own
                            // properties; if one throws, sections already finished keep their
                            // values and the method returns false.
                            await Task.WhenAll(
                                new List<Task>()
                                {
                                    UpdateCandlesAsync(asset),
                                    LoadTechnicalIndicatorsAsync(tickModel),
                                    LoadKeyLevelsAsync(tickModel),
                                    LoadForecastAsync(cultureName, tickModel)
                                });

                        }
                    });

                return true;
            }
            catch (Exception e)
            {
                iLogger.LogWarning(e, "Error obtaining rates.");
                return false;
            }
            finally
            {
                // Clears the refreshing state on success, on failure and when the parameter was
                // not a TickModel.
                IsRefreshing = false;
            }
        }

        public override void OnDisappearing()
        {
            // The unsubscribe event carries no asset list, unlike the subscribe event published in
            // OnAppearing.
            iPubSubTTPush.Pub(new TTPushEventUnsubscribe());
            iPubSubTick.UnSub(this);
        }

        private void InitializeCommands()
        {
            goBackCommand = new DelegateCommand(async () =>
            {
                await iNavigationService.GoBackAsync();
            });

            toggleFavoriteCommand = new DelegateCommand(async () =>
            {
                await OnToggleFavoriteAsync();
            });
            
            fullScreenChartCommand = new DelegateCommand(async () =>
            {
                await OnFullScreenChartCommandAsync();
            });
        }

        /// <summary>
        /// Requests intraday 60 candles for the asset field.
        /// </summary>
        private async Task GetCandlesAsync(Asset asset)
        {            
            IEnumerable<Candlestick> candles = await this.iMarketToolsAppService.GetCandleByAssetAsync(this.asset, CandlePeriodType.Intraday60);

            // On an empty result the alert is shown and the previous Candles are kept, so the
            // chart keeps its last data rather than being cleared. When there were none yet, an
            // empty list is stored.
            if (!candles.Any())
            {
                if (this.Candles == null)
                {
                    this.Candles = new List<Candlestick>();
                }

                await iAlert.ShowAsync(AppResources.ServerErrorTitle, AppResources.ServerErrorDescription, AppResources.Ok);
                return;
            }

            // Materialized with ToList so the bound Candles list is not enumerated from the
            // service result again.
            this.Candles = candles.ToList();
        }

        /// <summary>
        /// Three cases: no asset does nothing, no candles yet fetches, and a non-empty list fetches
        /// only when its newest candle is at least 15 minutes old; an empty list, as stored after
        /// an empty fetch, is not fetched again from here.
        /// </summary>
        private Task UpdateCandlesAsync(Asset asset)
        {
            if (asset == null)
            {
                return Task.CompletedTask;
            }

            if (Candles == null)
            {
                return GetCandlesAsync(asset);
            }

            if (Candles.Any())
            {
                DateTime candleTime = Candles.Last().DateTime;
                // Converted to local time before being compared with the local clock.
                candleTime = candleTime.ToLocalTime();

                // Example: the newest candle at 10:00 expires at 10:15, so a tick at 10:14 fetches
                // nothing and one at 10:15 fetches.
                DateTime candleExpiration = candleTime.AddMinutes(15);

                if (candleExpiration <= DateTime.Now.ToLocalTime())
                {
                    return GetCandlesAsync(asset);
                }
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// No chart opens before a tick model is loaded or when the tick is shown as a text ad;
        /// otherwise the asset is passed with a true flag.
        /// </summary>
        private Task OnFullScreenChartCommandAsync()
        {
            if (tickModel == null || tickModel.ShowAsTextAd)
            {
                return Task.CompletedTask;
            }

            return iNavigationService.NavigateToAsync<LiveChartViewModel>(asset, true);
        }

        /// <summary>
        /// One tab per indicator period, in the order the service returns them; the tabs and
        /// contents keep their previous values when nothing comes back.
        /// </summary>
        private async Task LoadTechnicalIndicatorsAsync(TickModel sourceTick)
        {
            // A null result becomes a null list, which the Count check below treats as not loaded.
            var indicators = (await iMarketToolsAppService.GetTechnicalIndicatorsAsync(sourceTick.AssetId))?.ToList();

            // On a null list the lifted comparison null > 0 is false, so the flag is false for
            // both null and empty results.
            TechIndicatorsDidLoad = indicators?.Count > 0;

            if (TechIndicatorsDidLoad)
            {
                // Tabs are the indicator types in upper case; a null type gives a null tab.
                TechIndicatorTabs = indicators.Select(x => x.Type?.ToUpper()).ToList();
                TechIndicatorContents = indicators;
            }
        }

        /// <summary>
        /// Shows the first pivot-point set the service returns.
        /// </summary>
        private async Task LoadKeyLevelsAsync(TickModel sourceTick)
        {
            // A null or empty result both give a null keyLevel, so the section stays hidden.
            var keyLevel = (await iMarketToolsAppService.GetKeyLevelsAsync(sourceTick.AssetId))?.FirstOrDefault();

            KeyLevelsDidLoad = keyLevel != null;

            if (KeyLevelsDidLoad)
                KeyLevels = keyLevel;
        }

        /// <summary>
        /// The three tabs and three statics are paired by index: week, month, quarter.
        /// </summary>
        private async Task LoadForecastAsync(string cultureName, TickModel sourceTick)
        {
            RateForecastStudy forecast = (await iMarketToolsAppService.GetForecastAsync(cultureName, sourceTick.AssetId)).FirstOrDefault();

            // Validity comes from the forecast's own IsValid check; tabs and contents are replaced
            // only when it passes.
            ForecastDidLoad = forecast.IsValid();

            if (ForecastDidLoad)
            {
                ForecastTabs = new List<string>()
                {
                    AppResources.OneWeek.ToUpper(),
                    AppResources.OneMonth.ToUpper(),
                    AppResources.OneQuarter.ToUpper()
                };

                ForecastContents =
                    new List<RateForecastStatics>(new[] { forecast.WeekStatics, forecast.MonthStatics, forecast.QuarterStatics });
            }
        }

        /// <summary>
        /// Flips the flag on the tick first, then persists it: adding sends the whole asset,
        /// removing sends only the asset id.
        /// </summary>
        private async Task OnToggleFavoriteAsync()
        {
            try
            {
                TickModel.IsFavorite = !TickModel.IsFavorite;

                if (TickModel.IsFavorite)
                {
                    await iFavoriteAssetAppService.AddAsync(asset);
                    return;
                }

                await iFavoriteAssetAppService.RemoveAsync(tickModel.AssetId);
            }
            catch (Exception e)
            {
                // Errors from either service call are logged here and not shown to the user.
                iLogger.LogError(e, "Error changing asset favorite status.");
            }
        }

        /// <summary>
        /// Last is always overwritten, while the other price fields change only when the tick
        /// carries a value; for example, a tick with a Bid of 1.1 and no Ask updates Bid and keeps
        /// the previous Ask.
        /// </summary>
        private void UpdateTick(TickMessage tick)
        {
            TickModel.Last = tick.Last;
            TickModelLast = tick.Last;
            
            // ChangePercent is copied as a nullable value, unlike the other fields, which are
            // unwrapped with Value.
            TickModel.ChangePercent = tick.ChangePercent.HasValue ? tick.ChangePercent : TickModel.ChangePercent;
            TickModel.Bid = tick.Bid.HasValue ? tick.Bid.Value : TickModel.Bid;
            TickModel.Ask = tick.Ask.HasValue ? tick.Ask.Value : TickModel.Ask;
            TickModel.Open = tick.Open.HasValue ? tick.Open.Value : TickModel.Open;
            TickModel.High = tick.High.HasValue ? tick.High.Value : TickModel.High;
            TickModel.Low = tick.Low.HasValue ? tick.Low.Value : TickModel.Low;
        }
    }
}
