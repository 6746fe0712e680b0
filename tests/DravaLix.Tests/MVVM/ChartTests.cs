/*
 * Tests the live chart and the candle-period picker view models through the shared host. It
 * observes what they publish on the in-process channels for candles, push-subscription messages
 * and ticks. The history endpoint returns a two-row text body. The tests check the candle period,
 * precision and row count published for each request, the provider code subscribed, and which
 * ticks reach the chart header.
 */
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.ViewModels;

namespace DravaLix.Tests.MVVM
{
    /// <summary>
    /// The live chart's candles and push subscription, and the candle period picker.
    /// </summary>
    [Collection(MvvmCollection.Name)]
    public class ChartTests : IDisposable
    {
        private readonly MvvmHost app = new();

        public void Dispose() => app.Dispose();

        [Fact]
        public async Task LiveChart_PublishesTheAssetsCandlesPerPeriodAndSubscribesToItsTicks()
        {
            // Text history body with a header line and then one semicolon-separated row per
            // candle. Two rows give two candles in each published message.
            app.Gateway.Map("GET", "/api/v1.0/markettools/priceproviderhistory", "HISTORY\n2024-03-01-10-00;1.1;1.3;1.0;1.2;500;0;0\n2024-03-01-10-01;1.2;1.4;1.1;1.3;300;0;0\n");
            var candles = new List<CandleMessage>();
            var pushes = new List<ITTPushEventMessage>();
            // Subscribing before the chart opens captures everything it publishes.
            app.Get<IPubSub<CandleMessage>>().Sub(this, candles.Add);
            app.Get<IPubSub<ITTPushEventMessage>>().Sub(this, pushes.Add);
            var chart = await app.OpenAsync<LiveChartViewModel>(new Asset { Id = "EURUSD", Name = "EUR/USD", ProviderCode = "tts-1", DecimalPlaces = 5 });

            await chart.OnAppearing();
            // Asks for a second period after the first load, so two candle messages are expected
            // in total.
            chart.UpdateFilterCommand.Execute(CandlePeriodType.Intraday60);
            await Eventually.TrueAsync(() => candles.Count == 2);

            Assert.Equal("EUR/USD", chart.Title);
            // The first message carries the Monthly period, the asset's five decimal places as
            // precision, and both history rows.
            Assert.Equal((CandlePeriodType.Monthly, 5, 2), (candles[0].Candles.Key.CandlePeriodType, candles[0].Candles.Key.Precision, candles[0].Candles.Value.Count));
            Assert.Equal(CandlePeriodType.Intraday60, candles[1].Candles.Key.CandlePeriodType);
            // Exactly one push message is expected: a subscribe that lists only the charted
            // asset's provider code.
            var subscribe = Assert.IsType<TTPushEventSubscribe>(Assert.Single(pushes));
            Assert.Equal("tts-1", Assert.Single(subscribe.Assets).ProviderCode);
        }

        [Fact]
        public async Task LiveChart_HeaderTakesOnlyTheChartedAssetsTicks()
        {
            var chart = await app.OpenAsync<LiveChartViewModel>(new Asset { Id = "GBPUSD", Name = "GBP/USD", ProviderCode = "tts-2", DecimalPlaces = 5 });
            await chart.OnAppearing();
            var ticks = app.Get<IPubSub<TickMessage>>();

            // Only the tick whose provider code matches the charted asset (tts-2) may reach the
            // header. The tts-3 values must not appear.
            ticks.Pub(new TickMessage { ProviderCode = "tts-2", Open = 1.27, High = 1.28, Low = 1.26, ChangePercent = 0.1 });
            ticks.Pub(new TickMessage { ProviderCode = "tts-3", Open = 0.65, High = 0.66, Low = 0.64, ChangePercent = -0.2 });

            Assert.Equal((1.27, 1.28, 1.26, 0.1), (chart.Open, chart.High, chart.Low, chart.ChangePercent));
        }

        [Fact]
        public async Task CandlePeriodPicker_TicksOnePeriodAndReturnsItsIndex()
        {
            // Opens with three period labels and index 1 preselected.
            var picker = await app.OpenAsync<CandlePeriodPickerViewModel>(new CandlePeriodNavigationDto(["1M", "1H", "1D"], 1));

            Assert.Equal([false, true, false], picker.CandlePeriodTypes.Select(x => x.IsSelected));
            picker.FlagTappedCommand.Execute(picker.CandlePeriodTypes[2]);
            Assert.Equal([false, false, true], picker.CandlePeriodTypes.Select(x => x.IsSelected));
            // A negative index cannot be confirmed.
            Assert.False(picker.ConfirmCommand.CanExecute(-1));

            // Confirming goes back and passes the chosen index as the return parameter, as the
            // navigation double records.
            picker.ConfirmCommand.Execute(2);
            await Eventually.TrueAsync(() => app.Navigation.WentBack.Count == 1);
            Assert.Equal(2, app.Navigation.WentBack[0]);
        }
    }
}
