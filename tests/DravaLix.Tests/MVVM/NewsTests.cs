/*
 * Drives the news view models against a local gateway that answers mapped JSON. Each test maps a
 * post search response, opens a list, filter or recordings view model through the host and runs
 * its commands. It then checks the rows, the requests the gateway recorded and the navigation the
 * host captured. Rows flagged ShowAsTextAd are dropped before any row assertion, since the lists
 * can hold ad rows beside the posts.
 */
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.ViewModels;

namespace DravaLix.Tests.MVVM
{
    /// <summary>
    /// The news lists, their tag filter and the detail carousel, answered by the local gateway.
    /// </summary>
    [Collection(MvvmCollection.Name)]
    public class NewsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own host, and Dispose
        /// releases it afterwards.
        /// </summary>
        private readonly MvvmHost app = new();

        public void Dispose() => app.Dispose();

        [Fact]
        public async Task ForexNewsList_LoadsThePostsOfItsCategoriesMarksThePremiumOnesAndOpensTheTappedOneInTheCarousel()
        {
            // Passing this feed id to StartAsync marks it as premium for the host. The first post
            // carries it and the second a random feed, so only the first should come back with
            // IsPremium set.
            var premiumFeed = Guid.NewGuid();
            await app.StartAsync(premiumFeeds: premiumFeed);
            app.MapJson("GET", "/api/v1.0/post/search", new
            {
                hits = new object[]
                {
                    new { BusinessId = Guid.NewGuid(), Title = "Gold rises", PublicationTime = 1709287200, Category = "News", FeedId = premiumFeed },
                    new { BusinessId = Guid.NewGuid(), Title = "Oil falls", PublicationTime = 1709287200, Category = "News", FeedId = Guid.NewGuid() },
                },
            });
            var list = await app.OpenAsync<ForexNewsListViewModel>();

            // Ad rows are dropped first, so index 1 is the second post, Oil falls, whatever ads
            // the list puts between them.
            var posts = list.PostModels.Where(x => !x.ShowAsTextAd).ToList();
            // The tap command reads SelectedPost, not a parameter, so the selection must be set
            // before Execute.
            list.SelectedPost = posts[1];
            list.ItemTappedCommand.Execute(null);

            Assert.Equal([("Gold rises", true), ("Oil falls", false)], posts.Select(x => (x.Title, x.IsPremium)));
            // The forex-news category in the request path shows which category the list queried.
            Assert.Contains(app.Gateway.Requests, r => r.PathAndQuery.Contains("forex-news"));
            var (screen, parameter) = Assert.Single(app.Navigation.Opened);
            Assert.Equal(typeof(ForexNewsDetailCarouselViewModel), screen);
            // The carousel receives the whole result list plus a position. Indexing Result by
            // CurrentPosition must land on the tapped post, not on the first one.
            Assert.Equal("Oil falls", ((PostsModelNavigationDto)parameter).Result[((PostsModelNavigationDto)parameter).CurrentPosition].Title);
        }

        [Fact]
        public async Task ForexNewsList_ARowsShareIsTitledWithItsSection()
        {
            await app.StartAsync();
            app.MapJson("GET", "/api/v1.0/post/search", new { hits = new[] { new { BusinessId = Guid.NewGuid(), Title = "Gold rises", PublicationTime = 1709287200, Category = "News", FullUrl = "https://www.dravalix.example/en/gold-rises" } } });
            var list = await app.OpenAsync<ForexNewsListViewModel>();
            // This is created once the list has loaded, and Added is then read for the platform
            // request the share raises.
            var requests = new PlatformRequests();

            list.ShareItemCommand.Execute(list.PostModels.Single(x => !x.ShowAsTextAd));

            // The share is not awaited by the command, so the test polls until a request appears.
            await Eventually.TrueAsync(() => requests.Added().Any());
            // The expected shape is the Share resource followed by the quoted section name as the
            // title, an empty text, and the post's FullUrl as the uri.
            Assert.EndsWith($" share title={AppResources.Share} \"{AppResources.ForexNews}\" text= uri=https://www.dravalix.example/en/gold-rises", requests.Added().Single());
        }

        [Fact]
        public async Task TagFilter_OffersTheMarketsTagsInOrderAndTheListReloadsWithTheChosenOnes()
        {
            // Three tags are served, but the filter should offer only Oil and Forex, Oil first,
            // with Stocks left out.
            app.MapJson("GET", "/api/v1.0/en-US/masterdata/tags", new { Tags = new[] { new { Id = MvvmHost.ForexTag, Name = "Forex" }, new { Id = Guid.NewGuid(), Name = "Stocks" }, new { Id = MvvmHost.OilTag, Name = "Oil" } } });
            app.MapJson("GET", "/api/v1.0/post/search", new { hits = Array.Empty<object>() });
            var list = await app.OpenAsync<ForexNewsListViewModel>();
            // The filter opens with Forex already chosen, which is why Forex starts selected.
            var filter = await app.OpenAsync<ForexTagsFilterViewModel>(new List<string> { "Forex" });

            Assert.Equal([("Oil", false), ("Forex", true)], filter.Tags.Select(x => (x.Description, x.IsSelected)));
            // Tags[0] is Oil, and tapping it selects it alongside Forex.
            filter.ItemTappedCommand.Execute(filter.Tags[0]);
            filter.ConfirmTappedCommand.Execute(filter.Tags);
            await Eventually.TrueAsync(() => app.Navigation.WentBack.Count == 1);
            var chosen = Assert.IsAssignableFrom<IEnumerable<string>>(app.Navigation.WentBack[0]);
            Assert.Equal(["Oil", "Forex"], chosen);

            // Feeding the chosen names back to the list and refreshing must put both tag names
            // into the next search request.
            await list.OnReturnFromView(chosen);
            list.RefreshDataCommand.Execute(null);

            await Eventually.TrueAsync(() => app.Gateway.Requests.Any(r => r.PathAndQuery.Contains("Oil") && r.PathAndQuery.Contains("Forex")));
        }

        [Fact]
        public async Task Recordings_LoadThePostsOfTheRecordingsCategories()
        {
            app.MapJson("GET", "/api/v1.0/post/search", new { hits = new[] { new { BusinessId = Guid.NewGuid(), Title = "Morning session", PublicationTime = 1709287200, Category = "Recordings" } } });

            var recordings = await app.OpenAsync<RecordingsListViewModel>();

            Assert.Equal("Morning session", recordings.PostModels.Single(x => !x.ShowAsTextAd).Title);
            // The recordings list queries its own category, seen as recordings in the request
            // path.
            Assert.Contains(app.Gateway.Requests, r => r.PathAndQuery.Contains("recordings"));
        }
    }
}
