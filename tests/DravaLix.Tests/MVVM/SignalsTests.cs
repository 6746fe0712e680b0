/*
 * Drives the signals and strategies view models against one mapped trades answer that holds two
 * open signals and one with a closing time. Each test starts signed out, so the non-premium limits
 * apply until a test signs in as premium and refreshes. The strategies test adds its own strategy
 * answer and checks the filter and detail navigation.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.ViewModels;

namespace DravaLix.Tests.MVVM
{
    /// <summary>
    /// Open and closed signals, the premium limit on open ones, and the strategies list.
    /// </summary>
    [Collection(MvvmCollection.Name)]
    public class SignalsTests : IDisposable
    {
        private readonly MvvmHost app = new();

        public SignalsTests()
        {
            // Clearing the cached token leaves the host without a signed-in user, so the tests see
            // non-premium behaviour first.
            app.Get<IUserTokenCachedService>().Clear();
            // Only XAUUSD has closingTimeUtc, which is what places it in the closed list.
            app.Gateway.Map("GET", "/api/v1.0/en/signal/trades", """
                [{"asset":"EURUSD","positionMaintenanceId":"1","entryPrice":1.1,"sideType":1,"limitType":2},
                 {"asset":"USDJPY","positionMaintenanceId":"2","entryPrice":150.1,"sideType":2,"limitType":1},
                 {"asset":"XAUUSD","positionMaintenanceId":"3","entryPrice":2000,"sideType":1,"limitType":1,"closingTimeUtc":"2024-03-01T10:00:00Z"}]
                """);
        }

        public void Dispose() => app.Dispose();

        [Fact]
        public async Task OpenSignals_AreLimitedWithoutPremiumAndClosedOnesListedApart()
        {
            var open = await app.OpenAsync<SignalsOpenViewModel>();
            var closed = await app.OpenAsync<SignalsClosedViewModel>();

            // Without premium, the open list holds five entries for two open trades. The first is
            // the EURUSD trade and the second is flagged to offer premium.
            Assert.Equal(5, open.Signals.Count);
            Assert.Equal("EURUSD", open.Signals[0].Asset);
            Assert.True(open.Signals[1].DisplayMakePremium);
            Assert.Equal(["XAUUSD"], closed.Signals.Select(x => x.Asset));

            await app.SignInAsync(isPremium: true);
            open.RefreshDataCommand.Execute(null);
            // Once premium, the refresh leaves just the two open trades; the test polls because
            // the command runs asynchronously.
            await Eventually.TrueAsync(() => open.Signals.Count == 2);
            Assert.Equal(["EURUSD", "USDJPY"], open.Signals.Select(x => x.Asset));
        }

        [Fact]
        public async Task Strategies_ShowSampleStatsWithoutPremiumAndFilterByState()
        {
            app.Gateway.Map("GET", "/api/v1.0/strategy", """
                [{"strategyId":"s1","strategyFancyName":"Trend 1H","isDisabled":false,"statCalculation":{"numberOfTrades":3}},
                 {"strategyId":"s2","strategyFancyName":"Range 4H","isDisabled":true,"statCalculation":{"numberOfTrades":7}}]
                """);
            var strategies = await app.OpenAsync<StrategiesViewModel>();

            // By default only the strategy that is not disabled is listed. Its trade count shows
            // 20 instead of the 3 served, the sample stats shown without premium.
            var active = Assert.Single(strategies.Strategies);
            Assert.Equal("Trend 1H", active.StrategyFancyName);
            Assert.Equal(20, active.StatCalculation.NumberOfTrades);

            // Setting the filter to All re-lists at once, bringing in the disabled strategy.
            strategies.Filter = StatFilter.All;
            Assert.Equal(2, strategies.Strategies.Count);

            strategies.StrategyDetailCommand.Execute(active);
            await Eventually.TrueAsync(() => app.Navigation.Opened.Count == 1);
            // Detail navigation passes the strategy id as its parameter.
            Assert.Equal((typeof(StrategyDetailViewModel), (object)"s1"), app.Navigation.Opened[0]);
        }
    }
}
