/*
 * Drives the local-database services through one AppHost. xUnit creates the AppHost as a field for
 * each test and disposes it afterwards. Each test adds its own data, reads it back, and removes or
 * clears it. The tests use fresh Guids and ids, and their asserts filter to those ids, so rows
 * left by other tests do not change the outcome.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;

namespace DravaLix.Tests.Application
{
    /// <summary>
    /// The jobs kept in the local database: bookmarks, favourite assets, calendar follows and
    /// settings, and the insights filter.
    /// </summary>
    [Collection(AppCollection.Name)]
    public class LocalDataTests : IDisposable
    {
        private readonly AppHost app = new();

        public void Dispose() => app.Dispose();

        [Fact]
        public async Task Bookmarks_AreAddedListedByTypeAndRemoved()
        {
            var bookmarks = app.Get<IBookmarkAppService>();
            // Category holds the PostType name as text. Listing by PostType.News is then expected
            // to return this bookmark.
            var news = new PostListItem { BusinessId = Guid.NewGuid(), Title = "Gold rises", Category = nameof(PostType.News), Tags = ["gold", "fed"] };
            var analysis = new PostListItem { BusinessId = Guid.NewGuid(), Title = "EURUSD outlook", Category = nameof(PostType.Analysis), Tags = [] };

            await bookmarks.AddAsync(news);
            await bookmarks.AddAsync(analysis);
            // Filtered to this bookmark's id, because the database may hold bookmarks from other
            // tests.
            var listedNews = (await bookmarks.GetAsync(PostType.News)).Where(x => x.BusinessId == news.BusinessId).ToList();
            await bookmarks.RemoveAsync(news.BusinessId);
            var all = (await bookmarks.GetAsync()).Select(x => x.BusinessId).ToList();

            // Tags come back as the same ordered list that was stored.
            Assert.Equal(["gold", "fed"], Assert.Single(listedNews).Tags);
            Assert.DoesNotContain(news.BusinessId, all);
            Assert.Contains(analysis.BusinessId, all);
        }

        [Fact]
        public async Task FavouriteAssets_AreAddedAndRemoved()
        {
            var favourites = app.Get<IFavoriteAssetAppService>();
            // A random suffix makes the id unique per run, so favourites already stored cannot
            // affect the add and remove checks.
            var asset = new Asset { Id = "XAUUSD-" + Guid.NewGuid().ToString("N")[..6], Name = "Gold" };

            await favourites.AddAsync(asset);
            var afterAdd = (await favourites.GetAsync()).Select(x => x.Id).ToList();
            await favourites.RemoveAsync(asset.Id);
            var afterRemove = (await favourites.GetAsync()).Select(x => x.Id).ToList();

            Assert.Contains(asset.Id, afterAdd);
            Assert.DoesNotContain(asset.Id, afterRemove);
        }

        [Fact]
        public async Task CalendarEvents_AreFollowedThroughThePushTopicAndSettingsKept()
        {
            var users = app.Get<IUserManager>();
            var eventId = Guid.NewGuid();

            await users.FollowCalendarEventAsync(eventId);
            var followed = await users.GetCalendarEventFollowAsync();
            // Following one event is expected to subscribe exactly one push topic. The topic is
            // read before unfollowing.
            var topic = Assert.Single(app.Notifications.Subscribed);
            await users.UnfollowCalendarEventAsync(eventId);
            await users.SaveCalendarSettingAsync(new CalendarSetting { Volatilities = [Volatility.High], Countries = ["US", "DE"] });
            var setting = await users.GetCalendarSettingAsync();

            Assert.Contains(eventId, followed);
            // The topic only has to contain the event id, in either case.
            Assert.Contains(eventId.ToString(), topic, StringComparison.OrdinalIgnoreCase);
            // After unfollowing, the event is gone from the follow list.
            Assert.DoesNotContain(eventId, await users.GetCalendarEventFollowAsync());
            Assert.Equal([Volatility.High], setting.Volatilities);
            Assert.Equal(["US", "DE"], setting.Countries);
        }

        [Fact]
        public async Task InsightsFilter_IsSavedReadAndCleared()
        {
            var filters = app.Get<IInsightsFilterAppService>();
            var topic = new TopicItem { Id = Guid.NewGuid(), Name = "Rates" };

            // Each list holds one value, so the read-back can compare exact lists.
            await filters.SaveAsync(new InsightsFilter { OnlyTrades = true, Markets = [MarketType.Forex], Categories = [EditorialCategoryType.Review], Topics = [topic] });
            var saved = await filters.GetAsync();
            await filters.ClearAsync();

            Assert.True(saved.OnlyTrades);
            Assert.Equal([MarketType.Forex], saved.Markets);
            Assert.Equal([EditorialCategoryType.Review], saved.Categories);
            Assert.Equal(topic.Id, Assert.Single(saved.Topics).Id);
            // After ClearAsync, GetAsync gives null rather than an empty filter.
            Assert.Null(await filters.GetAsync());
        }
    }
}
