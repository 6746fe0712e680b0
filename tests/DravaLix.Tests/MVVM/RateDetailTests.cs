/*
 * Opens a rate's detail view model for one asset, with every market tools endpoint mapped to raw
 * response text, and checks what each section made of its answer. The sentiment answer carries two
 * periods, so two tabs and two contents are expected. The forecast answer is empty, so that
 * section reports not loaded while the others do.
 */
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.ViewModels;

namespace DravaLix.Tests.MVVM
{
    /// <summary>
    /// One rate's detail: its candles, key levels and technical indicators.
    /// </summary>
    [Collection(MvvmCollection.Name)]
    public class RateDetailTests : IDisposable
    {
        private readonly MvvmHost app = new();

        public void Dispose() => app.Dispose();

        [Fact]
        public async Task RateDetail_LoadsCandlesKeyLevelsAndOneTabPerIndicatorPeriod()
        {
            // The single history line yields the single candle asserted at the end.
            app.Gateway.Map("GET", "/api/v1.0/markettools/priceproviderhistory", "HISTORY\n2024-03-01-10-00;1.1;1.3;1.0;1.2;500;0;0\n");
            app.Gateway.Map("GET", "/api/v1.0/markettools/keytechnicals/EURUSD", """{"TechnicalData":{"PivotPoints":[{"PeriodType":"Daily","PivotPoint":1.0851,"R1":1.09}]}}""");
            app.Gateway.Map("GET", "/api/v1.0/markettools/sentiment/EURUSD", """{"Values":[{"Type":"Daily","Trend":"Bullish","ObOs":"Neutral","Volatility":"Low"},{"Type":"Weekly","Trend":"Bearish","ObOs":"Overbought","Volatility":"High"}]}""");
            app.Gateway.Map("GET", "/api/v1.0/en/markettools/forecast/EURUSD", """{"Values":[]}""");

            var detail = await app.OpenAsync<RateDetailViewModel>(new TickModel { AssetId = "EURUSD", AssetName = "EUR/USD", ProviderAssetCode = "tts-1", DecimalPlaces = 5 });

            Assert.True(detail.KeyLevelsDidLoad);
            Assert.Equal(1.0851, detail.KeyLevels.PivotPoint);
            Assert.True(detail.TechIndicatorsDidLoad);
            // Tab titles are the sentiment Type values upper-cased, in the order served.
            Assert.Equal(["DAILY", "WEEKLY"], detail.TechIndicatorTabs);
            Assert.Equal(2, detail.TechIndicatorContents.Count);
            Assert.False(detail.ForecastDidLoad);
            Assert.Single(detail.Candles);
        }
    }
}
