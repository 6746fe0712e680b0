/*
 * Runs the application services against a local gateway listener that AppHost provides. Each test
 * maps a method and path to a canned body, or to a function of the request, then calls a service
 * resolved from the host. It checks the returned DTOs and, where it matters, the request the
 * service sent, which the gateway records in Requests. The constructor clears the cached user
 * token and maps the landing settings before every test. Tests that need a signed-in user call
 * SignInAsync, which maps the token endpoint before logging in. Logging is sent in the background,
 * so its test polls with EventuallyAsync.
 */
using System.Text;
using System.Text.Json;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;

namespace DravaLix.Tests.Application
{
    /// <summary>
    /// The application services' jobs that go through the gateway, answered by a local listener.
    /// </summary>
    [Collection(AppCollection.Name)]
    public class GatewayJobsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds one instance of this class per test, so each test gets a host and gateway
        /// of its own, disposed in Dispose.
        /// </summary>
        private readonly AppHost app = new();

        public GatewayJobsTests()
        {
            // Each test starts signed out, like a fresh install.
            app.Get<IUserTokenCachedService>().Clear();
            // The "Go premium" promotion in the highlights test and the single "Monthly" offer in
            // the subscription test come from nothing else mapped in this class.
            app.MapLandingSettings();
        }

        public void Dispose() => app.Dispose();

        /// <summary>
        /// Polls read up to 100 times, 50 ms apart, about five seconds in all. It then calls read
        /// once more and returns that value whether or not done holds. On timeout the caller gets
        /// the last value, null in the logging test, and not an exception.
        /// </summary>
        private static async Task<T> EventuallyAsync<T>(Func<T> read, Func<T, bool> done)
        {
            // The condition reads a fresh value on each pass, so a value that turns up between
            // polls is still seen by the final read.
            for (var i = 0; i < 100 && !done(read()); i++)
            {
                await Task.Delay(50);
            }
            return read();
        }

        private async Task SignInAsync(bool isPremium = false)
        {
            // A fresh user id each time. isPremium goes into the token, which is where the
            // signed-in user's premium flag comes from.
            var token = AppHost.AccessToken(Guid.NewGuid(), "ann@example.org", isPremium);
            // The token endpoint must be mapped before LoginAsync, since the login posts to it;
            // expires_in of 3600 keeps the token valid for the whole test.
            app.Gateway.Map("POST", "/api/v1.0/user/token", JsonSerializer.Serialize(new { access_token = token, expires_in = 3600, token_type = "Bearer", refresh_token = "refresh" }));
            // The assertion makes a failed login stop the calling test here instead of at a later,
            // less clear check.
            Assert.True(await app.Get<IUserManager>().LoginAsync("ann@example.org", "s3cret"));
        }

        [Fact]
        public async Task Posts_AreSearchedAndHighlightsCarryThePromotion()
        {
            // Both hits carry the same Unix time in seconds; the assertion on
            // found[0].PublicationTime checks how the service turns it into a DateTime.
            app.Gateway.Map("GET", "/api/v1.0/post/search", JsonSerializer.Serialize(new
            {
                hits = new object[]
                {
                    new { BusinessId = Guid.NewGuid(), Title = "Gold rises", PublicationTime = 1709287200 },
                    new { BusinessId = Guid.NewGuid(), Title = "Oil falls", PublicationTime = 1709287200 },
                },
            }));
            // Three highlights come from the gateway; the service adds the landing promotion to
            // them.
            app.Gateway.Map("GET", "/api/v1.0/en/post/highlight", JsonSerializer.Serialize(
                Enumerable.Range(1, 3).Select(i => new { Id = Guid.NewGuid(), Title = $"Top {i}", ContentType = (int)PostType.News, Author = new { Name = "Ann" } })));
            await app.Get<IBasicSettingsService>().LoadBasicSettingsAsync();
            var posts = app.Get<IPostAppService>();

            // ToList runs the query once, so the title and time checks below read the same
            // results.
            var found = (await posts.GetAsync(new PostFilter { Query = "gold", Take = 5, CultureName = "en-US" })).ToList();
            var highlights = (await posts.GetHighlightAsync("en", PostType.News)).ToList();

            Assert.Equal(["Gold rises", "Oil falls"], found.Select(x => x.Title));
            Assert.Equal(new DateTime(2024, 3, 1, 10, 0, 0), found[0].PublicationTime);
            // Three mapped highlights plus one promotion make four.
            Assert.Equal(4, highlights.Count);
            var promotion = Assert.Single(highlights, x => x.Action == ActionType.Landing);
            Assert.Equal("Go premium", promotion.Title);
            // The promotion must not be placed first in the list.
            Assert.NotEqual(promotion, highlights[0]);
        }

        [Fact]
        public async Task Brokers_AreAllListed()
        {
            // Three brokers are mapped, and the assertion expects all three back.
            app.Gateway.Map("GET", "/api/v1.0/en/broker", """[{"Name":"Broker A","LiveAccountUrl":"http://a"},{"Name":"Broker B","LiveAccountUrl":"http://b"},{"Name":"Broker C","LiveAccountUrl":"http://c"}]""");

            var brokers = await app.Get<IBrokerAppService>().GetAsync();

            // Order sorts the names, so only the set of brokers is checked and not the service's
            // ordering.
            Assert.Equal(["Broker A", "Broker B", "Broker C"], brokers.Select(x => x.Name).Order());
        }

        [Fact]
        public async Task MarketTools_ReadRatesWithTheProviderCodeAndTheirCandles()
        {
            // Six hex characters of a new Guid make the asset id different on every run.
            var id = "EURUSD-" + Guid.NewGuid().ToString("N")[..6];
            // The asset's ProviderCode is taken from the AssetCode of its provider entry whose Id
            // is AppHost.TTProviderId, here "tts-123".
            app.Gateway.Map("GET", "/api/v1.0/markettools/assets", JsonSerializer.Serialize(new
            {
                Assets = new[] { new { Id = id, Name = "EUR/USD", Order = 1, DecimalPlaces = 5, Providers = new[] { new { Id = AppHost.TTProviderId, AssetCode = "tts-123" } } } },
            }));
            // The history answer is a header line and then one semicolon-separated line per
            // candle, so two data lines give two candles.
            app.Gateway.Map("GET", "/api/v1.0/markettools/priceproviderhistory", "HISTORY\n2024-03-01-10-00;1.1;1.3;1.0;1.2;500;0;0\n2024-03-01-10-01;1.2;1.4;1.1;1.3;300;0;0\n");
            var marketTools = app.Get<IMarketToolsAppService>();

            var asset = await marketTools.GetAssetAsync(id);
            var candles = (await marketTools.GetCandleByAssetAsync(asset, CandlePeriodType.Intraday1)).ToList();

            Assert.Equal("tts-123", asset.ProviderCode);
            Assert.Equal(2, candles.Count);
            // Single also fails the test if the service asked for history more than once.
            var request = app.Gateway.Requests.Single(r => r.PathAndQuery.Contains("priceproviderhistory"));
            // The history query goes out as one space-separated command escaped into the path: the
            // provider code, the period as INTRADAY 1, and a count of 800.
            Assert.Contains(Uri.EscapeDataString("HISTORY tts-123 INTRADAY 1 800"), request.PathAndQuery);
        }

        [Fact]
        public async Task MarketTools_HourlyCandlesComeUpToTheTakeCount()
        {
            // Answered as the backend does: an hourly candle for each hour from the first day asked
            // up to now, the last Take of them.
            app.Gateway.Map("GET", "/api/v1.0/markettools/priceproviderhistory", r =>
            {
                // After unescaping and splitting on spaces, the second-to-last token is the start
                // day as yyyyMMdd and the third-to-last is the count asked for.
                var parts = Uri.UnescapeDataString(r.PathAndQuery).Split(' ');
                var from = DateTime.ParseExact(parts[^2], "yyyyMMdd", null);
                // Counts the whole hours from the start day up to now, inclusive, and keeps the
                // last count of them. With a count of 800 and a start day 40 days back, that is
                // 961 hours, of which the last 800 are kept.
                var hours = Enumerable.Range(0, (int)(DateTime.UtcNow - from).TotalHours + 1).TakeLast(int.Parse(parts[^3]));
                // Each hour becomes one candle line stamped from + h hours, after the same HISTORY
                // header the backend sends.
                return (200, "HISTORY\n" + string.Concat(hours.Select(h => $"{from.AddHours(h):yyyy-MM-dd-HH-mm};1.1;1.3;1.0;1.2;500;0;0\n")));
            });

            // Intraday60 asks for hourly candles.
            var candles = await app.Get<IMarketToolsAppService>().GetCandleByAssetAsync(new Asset { Id = "EURUSD", ProviderCode = "tts-1" }, CandlePeriodType.Intraday60);

            // Exactly 800 comes back only if the service's start day lies at least 799 hours, over
            // 33 days, before now; a later start day would give fewer lines.
            Assert.Equal(800, candles.Count());
        }

        [Fact]
        public async Task SignalsAndStrategies_ReadTradesAndAccumulatePerformance()
        {
            // sideType 1 and limitType 2 are the wire values the test maps to SELL and Dynamic.
            // positionMaintenanceId arrives as text and is read as the number 7, and a
            // closingTimeUtc is present for the closed trade.
            app.Gateway.Map("GET", "/api/v1.0/en/signal/trades", """[{"asset":"EURUSD","positionMaintenanceId":"7","entryPrice":1.1,"pips":12,"sideType":1,"limitType":2,"closingTimeUtc":"2024-03-01T10:00:00Z"}]""");
            // Three performance points whose growth the service accumulates.
            app.Gateway.Map("GET", "/api/v1.0/strategy/s1/performance", """[{"pips":12,"growthPercentage":1.5},{"pips":-3,"growthPercentage":-0.5},{"pips":5,"growthPercentage":2}]""");

            var trade = Assert.Single(await app.Get<ISignalAppService>().GetTradeAsync());
            var performance = await app.Get<IStrategySignalsAppService>().GetPerformanceStatsByIdAsync("s1");

            // Comparing a tuple checks all four fields at once and reports them together on
            // failure.
            Assert.Equal((7, TradeSideType.SELL, TradeLimitType.Dynamic, true), (trade.PositionMaintenanceId, trade.SideType, trade.LimitType, trade.IsClosed));
            // Growth is a running sum: 1.5, then 1.5 - 0.5 = 1, then 1 + 2 = 3.
            Assert.Equal([1.5f, 1f, 3f], performance.Select(x => x.GrowthPercentage));
        }

        [Fact]
        public async Task User_SignsUpSignsInKeepsTheTokenAndSignsOut()
        {
            // The register answer echoes an id and the email; RegisterAsync reports success as
            // true.
            app.Gateway.Map("POST", "/api/v1.0/user/register", """{"Id":"0b0c8a52-8e0c-4c36-9f0e-6c1f4d0f1a01","Email":"ann@example.org"}""");
            var users = app.Get<IUserManager>();

            var registered = await users.RegisterAsync(new RegisterRequest { Email = "ann@example.org", Password = "s3cret", Name = "Ann" });
            await SignInAsync();
            // The user is read from the token SignInAsync issued, which was made without premium.
            var user = await users.GetCurrentUserAsync();
            // A second host stands in for the app after a restart; it starts with an empty cache
            // in memory, so being logged in there proves the token was kept in storage. using
            // disposes it when the method ends.
            using var restarted = new AppHost();
            var keptAfterRestart = await restarted.Get<IUserManager>().CheckIsLoggedInAsync();
            // Logout runs after the restart check, so that check still sees the stored token.
            await users.LogoutAsync();

            Assert.True(registered);
            // The request body the service posted to /register must carry the name given in
            // RegisterRequest.
            Assert.Equal("Ann", JsonDocument.Parse(app.Gateway.Requests.First(r => r.PathAndQuery.EndsWith("/register")).Body).RootElement.GetProperty("Name").GetString());
            Assert.Equal(("ann@example.org", false), (user.Email, user.IsPremium));
            Assert.True(keptAfterRestart);
            // After LogoutAsync, the same manager no longer reports a session.
            Assert.False(await users.CheckIsLoggedInAsync());
        }

        [Fact]
        public async Task Subscription_IsNotPaidWithTheStoreUnpaidAndOffersComeFromSettings()
        {
            // Subscription calls are made as a signed-in user.
            await SignInAsync();
            var subscriptions = app.Get<IPremiumSubscriptionService>();

            // Nothing was bought through the store here, so the answer must be false.
            var paid = await subscriptions.DidSubscribeThroughTheStoreAsync();
            var offers = await subscriptions.GetSubscriptionsAsync();

            Assert.False(paid);
            Assert.Equal("Monthly", Assert.Single(offers).Name);
        }

        [Fact]
        public async Task Logs_AreSentEncodedWithTheAppVersion()
        {
            // The logging endpoint answers 200 with an empty body, so the send completes.
            app.Gateway.Map("POST", "/api/logging", _ => (200, ""));

            // Log returns without waiting for the upload, hence the polling below.
            app.Get<ILogAppService>().Log(LogLevel.Error, new LogAppMessage { Message = "boom", StackTrace = "at x" });
            // Waits for the first request to /api/logging; if none arrives within about five
            // seconds, sent stays null and the parse below fails.
            var sent = await EventuallyAsync(() => app.Gateway.Requests.FirstOrDefault(r => r.PathAndQuery == "/api/logging"), r => r != null);

            var body = JsonDocument.Parse(sent.Body).RootElement;
            // The Message field is Base64 of UTF-8 JSON, so it is decoded and then parsed a second
            // time.
            var message = JsonDocument.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(body.GetProperty("Message").GetString()))).RootElement;
            // The level is sent upper-case and the platform name is "Google".
            Assert.Equal(("ERROR", "Google"), (body.GetProperty("Level").GetString(), body.GetProperty("Platform").GetString()));
            Assert.Equal("boom", message.GetProperty("message").GetString());
            // Only checks that some app version was attached, not its value.
            Assert.False(string.IsNullOrEmpty(message.GetProperty("appVersion").GetString()));
        }
    }
}
