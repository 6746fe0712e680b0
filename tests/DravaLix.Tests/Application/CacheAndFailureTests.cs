/*
 * Checks the application services against a GatewayListener that each test maps, judging caching
 * and failure rules by what the services return and by the requests the gateway recorded. The
 * asset tests follow one pattern. They seed the asset repository with one service call. They remap
 * the gateway to a new name, call the service again, and compare the answer and the request count.
 * Highlights and the user token are judged the same way, from the recorded requests. Each test
 * builds and disposes its own AppHost.
 */
using System.Text.Json;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Database.Repositories.Contracts;
using DravaLix.Mobile.Application.Exceptions;

namespace DravaLix.Tests.Application
{
    /// <summary>
    /// The rules the jobs rest on: what is served from the local caches until it expires, and what
    /// the services give when the gateway answers with a failure.
    /// </summary>
    [Collection(AppCollection.Name)]
    public class CacheAndFailureTests
    {
        /// <summary>
        /// Polls up to 100 times with 50 ms between tries, so a background write has about five
        /// seconds to show up. It returns false instead of throwing, and the caller's Assert then
        /// fails.
        /// </summary>
        private static async Task<bool> EventuallyAsync(Func<Task<bool>> condition)
        {
            for (var i = 0; i < 100; i++)
            {
                if (await condition()) return true;
                await Task.Delay(50);
            }
            return false;
        }

        /// <summary>
        /// Mapping the same method and prefix again replaces the earlier handler in the listener.
        /// That is how a test changes the gateway's answer between two service calls.
        /// </summary>
        private static void MapAssets(AppHost app, string name) => app.Gateway.Map("GET", "/api/v1.0/markettools/assets", JsonSerializer.Serialize(new
        {
            Assets = new[] { new { Id = "EURUSD", Name = name, Providers = new[] { new { Id = AppHost.TTProviderId, AssetCode = "tts-1" } } } },
        }));

        /// <summary>
        /// Counts by prefix, so an assets request with a query string after the path is counted
        /// too.
        /// </summary>
        private static int AssetRequests(AppHost app) => app.Gateway.Requests.Count(r => r.PathAndQuery.StartsWith("/api/v1.0/markettools/assets"));

        private static async Task<IEnumerable<Asset>> SeedAssetsAsync(AppHost app)
        {
            // Clearing first makes the service miss the database and go to the gateway, so the
            // request count starts from this one fetch.
            await app.Get<IAssetRepository>().ClearAsync();
            var first = await app.Get<IMarketToolsAppService>().GetAssetAsync();
            // The write may land after the service returns, so the seed polls the repository until
            // it holds assets. Without this wait the next call could reach the gateway again and
            // upset the counts.
            Assert.True(await EventuallyAsync(async () => (await app.Get<IAssetRepository>().GetAsync())?.Data?.Any() == true));
            return first;
        }

        [Fact]
        public async Task Assets_AreServedFromTheDatabaseWhileFresh()
        {
            // With 60 minutes of expiry, the seeded rows stay fresh for the whole test.
            using var app = new AppHost(assetDbExpMinutes: 60);
            MapAssets(app, "Euro");

            await SeedAssetsAsync(app);
            MapAssets(app, "Euro renamed");
            var second = await app.Get<IMarketToolsAppService>().GetAssetAsync();
            // The pause gives any background refresh time to reach the gateway, so a count of one
            // shows that none was made.
            await Task.Delay(200);

            Assert.Equal("Euro", Assert.Single(second).Name);
            Assert.Equal(1, AssetRequests(app));
        }

        [Fact]
        public async Task Assets_OnceExpiredAreServedStaleAndRefreshedInTheBackground()
        {
            // Zero minutes makes the seeded rows expire at once, so the next call takes the
            // stale-then-refresh path.
            using var app = new AppHost(assetDbExpMinutes: 0);
            MapAssets(app, "Euro");

            await SeedAssetsAsync(app);
            MapAssets(app, "Euro renamed");
            var stale = await app.Get<IMarketToolsAppService>().GetAssetAsync();
            // Waits for the repository to hold the renamed asset, which only a background refresh
            // can have written.
            var refreshed = await EventuallyAsync(async () => (await app.Get<IAssetRepository>().GetAsync())?.Data?.SingleOrDefault()?.Name == "Euro renamed");

            Assert.Equal("Euro", Assert.Single(stale).Name);
            Assert.True(refreshed);
            // Two requests: the seeding fetch and the single background refresh.
            Assert.Equal(2, AssetRequests(app));
        }

        [Fact]
        public async Task Highlights_AreFetchedOnceAndThenServedFromMemory()
        {
            using var app = new AppHost();
            app.MapLandingSettings();
            // Both post types come from one highlight answer, told apart by ContentType.
            app.Gateway.Map("GET", "/api/v1.0/en/post/highlight", JsonSerializer.Serialize(new[]
            {
                new { Id = Guid.NewGuid(), Title = "News", ContentType = (int)PostType.News, Author = new { Name = "Ann" } },
                new { Id = Guid.NewGuid(), Title = "Analysis", ContentType = (int)PostType.Analysis, Author = new { Name = "Bo" } },
            }));
            var posts = app.Get<IPostAppService>();

            var news = await posts.GetHighlightAsync("en", PostType.News);
            var analysis = await posts.GetHighlightAsync("en", PostType.Analysis);

            Assert.Equal("News", Assert.Single(news).Title);
            Assert.Equal("Analysis", Assert.Single(analysis).Title);
            // One request for two calls shows that the second type was served from the answer
            // already held in memory.
            Assert.Single(app.Gateway.Requests, r => r.PathAndQuery == "/api/v1.0/en/post/highlight");
        }

        [Fact]
        public async Task UserToken_OnceExpiredIsRefreshedWithTheRefreshToken()
        {
            using var app = new AppHost();
            app.Get<IUserTokenCachedService>().Clear();
            var token = AppHost.AccessToken(Guid.NewGuid(), "ann@example.org", isPremium: false);
            var premiumToken = AppHost.AccessToken(Guid.NewGuid(), "ann@example.org", isPremium: true);
            // The first login gets expires_in 0 and refresh-1. Only a body carrying the refresh
            // grant gets the premium token, so IsPremium being true proves a refresh request was
            // made.
            app.Gateway.Map("POST", "/api/v1.0/user/token", r => (200, JsonSerializer.Serialize(r.Body.Contains("grant_type=refresh_token")
                ? new { access_token = premiumToken, expires_in = 3600, token_type = "Bearer", refresh_token = "refresh-2" }
                : new { access_token = token, expires_in = 0, token_type = "Bearer", refresh_token = "refresh-1" })));
            var users = app.Get<IUserManager>();

            await users.LoginAsync("ann@example.org", "s3cret");
            // The short delay puts the zero-second token past its expiry before the current user
            // is read.
            await Task.Delay(10);
            var user = await users.GetCurrentUserAsync();
            await users.LogoutAsync();

            Assert.True(user.IsPremium);
            // The exact form body checks that the refresh used the refresh token from the login
            // answer.
            Assert.Contains(app.Gateway.Requests, r => r.Body == "grant_type=refresh_token&refresh_token=refresh-1");
        }

        [Fact]
        public async Task FailingGateway_GivesNoSignInNoPostsNoCandlesAndARegisterError()
        {
            using var app = new AppHost();
            app.Get<IUserTokenCachedService>().Clear();
            // The prefix "/" matches every path, so each GET and POST gets a 500 unless a longer
            // prefix is mapped later.
            app.Gateway.Map("GET", "/", _ => (500, ""));
            app.Gateway.Map("POST", "/", _ => (500, ""));
            var users = app.Get<IUserManager>();

            var signedIn = await users.LoginAsync("ann@example.org", "s3cret");
            var posts = await app.Get<IPostAppService>().GetAsync(new PostFilter { Query = "gold" });

            // With the gateway failing, login gives false and the posts query gives null rather
            // than throwing. Of these calls, only registration lets the HttpRequestException
            // through.
            Assert.False(signedIn);
            Assert.False(await users.CheckIsLoggedInAsync());
            await Assert.ThrowsAsync<HttpRequestException>(() => users.RegisterAsync(new RegisterRequest { Email = "ann@example.org", Password = "s3cret" }));
            Assert.Null(posts);
            Assert.Null(await app.Get<IMarketToolsAppService>().GetCandleByAssetAsync(new Asset { Id = "EURUSD", ProviderCode = "tts-1" }, CandlePeriodType.Daily));
            // An answer without candles is the chart's error.
            app.Gateway.Map("GET", "/api/v1.0/markettools/priceproviderhistory", "HISTORY\n");
            // The longer history prefix beats the catch-all "/" mapping, so this call gets a 200
            // instead of a 500. That change is what moves the result from null to a thrown
            // FinancialChartException.
            await Assert.ThrowsAsync<FinancialChartException>(() => app.Get<IMarketToolsAppService>().GetCandleByAssetAsync(new Asset { Id = "EURUSD", ProviderCode = "tts-1" }, CandlePeriodType.Daily));
        }
    }
}
