/*
 * Drives a live price chart for one asset passed in at initialization. Each time the page appears,
 * it resets the period to monthly and fetches candles for that period. It publishes them with the
 * chart settings on the candle channel, then subscribes to ticks and publishes a subscribe event
 * for the asset on the push-event channel. Ticks for the asset are republished under the
 * tickRendered topic and copied into Open, High, Low and ChangePercent. On disappearing, it
 * publishes an unsubscribe event and removes its tick subscription; the filter command reloads
 * candles for another period.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using DravaLix.Framework.Abstractions;
using DravaLix.Framework.Abstractions.Exceptions;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.Application.Abstractions;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Abstractions.Subscribers.TeleTrader;
using DravaLix.Mobile.MVVM.AnalyticsScreen;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class LiveChartViewModel : ViewModelBase, ITTPushReceiver
    {
        #region Constant
        /// <summary>
        /// Topic under which ticks matching the current asset are republished, separate from the
        /// raw tick stream.
        /// </summary>
        public const string MessageTickRenderer = "tickRendered";

        #endregion

        #region Attributes
        private readonly INavigationService iNavigationService;
        private readonly IMarketToolsAppService iMarketToolsAppService;
        private readonly ICandlePeriodTypeMapper iCandlePeriodTypeMapper;
        private readonly IPubSub<TickMessage> iPubSubTick;
        private readonly IPubSub<ITTPushEventMessage> iPubSubTTPush;
        private readonly IPubSub<CandleMessage> iPubSubCandle;

        /// <summary>
        /// Caps on each candle request: at most 800 candles, starting 10 years before now.
        /// </summary>
        private const int MaxCandlesLoaded = 800;
        private const int MaxYearsLoaded = 10;

        #endregion

        #region Properties
        /// <summary>
        /// A new Guid per instance, assigned in InitializeProperties during construction.
        /// </summary>
        public Guid ViewModelId { get; private set; }

        private Asset currentAsset;
        public Asset CurrentAsset
        {
            get => currentAsset;
            set => ChangePropertyValue(ref currentAsset, value);
        }

        public ICommand GoBackCommand => goBackCommand;
        public ICommand UpdateFilterCommand => updateFilterCommand;

        private TickMessage tickMessage;
        public TickMessage TickMessage
        {
            get => tickMessage;
            set => ChangePropertyValue(ref tickMessage, value);
        }

        private double open;
        public double Open
        {
            get => open;
            set => ChangePropertyValue(ref open, value);
        }

        private double high;
        public double High
        {
            get => high;
            set => ChangePropertyValue(ref high, value);
        }

        private double low;
        public double Low
        {
            get => low;
            set => ChangePropertyValue(ref low, value);
        }

        private double changePercent;
        public double ChangePercent
        {
            get => changePercent;
            set => ChangePropertyValue(ref changePercent, value);
        }

        private CandlePeriodType selectedPeriod;
        public CandlePeriodType SelectedPeriod
        {
            get => selectedPeriod;
            set => ChangePropertyValue(ref selectedPeriod, value);
        }

        #endregion

        #region Constructor
        public LiveChartViewModel(
            INavigationService iNavigationService,
            ILogger<LiveChartViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            IMarketToolsAppService iMarketToolsAppService,
            ICandlePeriodTypeMapper iCandlePeriodTypeMapper,
            IPubSub<TickMessage> iPubSubTick,
            IPubSub<ITTPushEventMessage> iPubSubTTPush,
            IPubSub<CandleMessage> iPubSubCandle)
       : base(iLogger, taskHelperFactory)
        {
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iMarketToolsAppService = iMarketToolsAppService ?? throw new ArgumentNullException(nameof(iMarketToolsAppService));
            this.iCandlePeriodTypeMapper = iCandlePeriodTypeMapper ?? throw new ArgumentNullException(nameof(iCandlePeriodTypeMapper));
            this.iPubSubTick = iPubSubTick ?? throw new ArgumentNullException(nameof(iPubSubTick));
            this.iPubSubTTPush = iPubSubTTPush ?? throw new ArgumentNullException(nameof(iPubSubTTPush));
            this.iPubSubCandle = iPubSubCandle ?? throw new ArgumentNullException(nameof(iPubSubCandle));

            InitializeProperties();
            goBackCommand = new DelegateCommand(async () =>
            {
                await iNavigationService.GoBackAsync();
            });

            // The period comes from the command parameter; candles are reloaded and published, but
            // SelectedPeriod is not changed here.
            updateFilterCommand = new DelegateCommand<CandlePeriodType>(async (CandlePeriodType period) =>
            {
                await OnLoadCandles(period);
            });
        }
        #endregion

        #region Inherited Methods
        public async override Task<bool> InitializeDataAsync(object parameter = null)
        {
            // The navigation parameter must be an Asset, and anything else, including null,
            // throws. Candle loading later reads CurrentAsset directly, so this has to run before
            // OnAppearing.
            if (parameter is Asset asset)
            {
                CurrentAsset = asset;
                Title = CurrentAsset.Name;
                return await Task.FromResult(true);
            }
            else
                throw new InsufficientDataToLoadViewException($"LiveChartViewModel does not have the required data to be loaded.");
        }

        public async override Task OnAppearing()
        {
            // Every appearance starts again from the monthly period, so a period picked earlier is
            // not kept across visits.
            SelectedPeriod = CandlePeriodType.Monthly;
            // Candles are fetched and published before the push subscription starts.
            await OnLoadCandles(SelectedPeriod);

            ReSubscribePush();
            TrackScreen();
        }

        public override void OnDisappearing()
        {
            // Mirrors ReSubscribePush: the unsubscribe event goes to the push channel and this
            // instance's tick handler is removed, so ticks are not handled while the page is
            // hidden.
            iPubSubTTPush.Pub(new TTPushEventUnsubscribe());
            iPubSubTick.UnSub(this);
        }
        #endregion

        #region Methods
        private void TrackScreen()
        {
            if (CurrentAsset == null)
                return;

            // For an asset named Gold the screen is tracked as "Gold - Asset".
            var screenName = CurrentAsset.Name + " - Asset";

            Analytics.Current.TrackScreen(screenName);
        }

        private void InitializeProperties()
        {
            ViewModelId = Guid.NewGuid();
        }

        async Task OnLoadCandles(CandlePeriodType selectedPeriod)
        {
            var filter = GetFilter(selectedPeriod);
            // A null result is turned into an empty list when published below.
            IEnumerable<Candlestick> candles = await iMarketToolsAppService.GetCandleAsync(filter);

            // Candles are published rather than stored, so the chart view gets them through the
            // candle channel, with the period and the asset's precision to draw them.
            var settings = new ChartSettings { CandlePeriodType = selectedPeriod, Precision = CurrentAsset.DecimalPlaces };
            iPubSubCandle.Pub(new CandleMessage(new KeyValuePair<ChartSettings, List<Candlestick>>(settings, candles?.ToList() ?? new List<Candlestick>())));
        }

        private CandlestickFilter GetFilter(CandlePeriodType period)
        {
            // ProviderCode identifies the asset and the period is converted with ToValue. The
            // window spans the last ten years in UTC, with both ends read from the clock at build
            // time, and at most 800 candles are taken.
            return new CandlestickFilter()
            {
                AssetId = CurrentAsset.ProviderCode,
                PeriodType = period.ToValue(),
                Take = MaxCandlesLoaded,
                StartDate = DateTime.UtcNow.AddYears(-MaxYearsLoaded),
                EndDate = DateTime.UtcNow,
            };
        }

        void ReSubscribePush()
        {
            // Without an asset there is nothing to filter ticks on, so no subscription or
            // subscribe event is made.
            if (CurrentAsset == null) return;

            // The handler is registered with this instance as subscriber, which is what
            // OnDisappearing passes to UnSub.
            iPubSubTick.Sub(this, tick =>
            {
                try
                {
                    // Only ticks whose ProviderCode equals the current asset's are handled; others
                    // on the shared tick channel are ignored.
                    if (tick != null && CurrentAsset != null && CurrentAsset.ProviderCode == tick.ProviderCode)
                    {
                        // Republishes the matching tick on the tickRendered topic before updating
                        // the summary fields.
                        iPubSubTick.Pub(tick, MessageTickRenderer);

                        // High, low, open and change come from the same ticks; each field updates
                        // only when the tick carries a value.
                        if (tick.High.HasValue)
                            High = tick.High.Value;

                        if (tick.ChangePercent.HasValue)
                            ChangePercent = tick.ChangePercent.Value;

                        if (tick.Low.HasValue)
                            Low = tick.Low.Value;

                        if (tick.Open.HasValue)
                            Open = tick.Open.Value;
                    }
                }
                catch (Exception ex)
                {
                    // Failures while handling a tick are logged and swallowed, so they do not
                    // escape the subscription callback.
                    iLogger.LogError(ex, "Error processing message: 'TTPushData'");
                }
            });

            // Asks the push source for every kind of push for this single asset; sent after the
            // tick handler is registered.
            iPubSubTTPush.Pub(new TTPushEventSubscribe()
            {
                Assets = new List<Asset> { CurrentAsset },
                PushType = TTPushType.Everything
            });
        }


        #endregion

        #region Events

        #endregion

        #region AAA File partial for commands and commands implementation
        DelegateCommand goBackCommand;
        DelegateCommand<CandlePeriodType> updateFilterCommand;

        #endregion
    }
}
