/*
 * Checks the news search view model and the brokers list against mapped gateway answers. The
 * search turns its open parameter into a query and suggests topics from the market tags. The
 * brokers list places its sponsor first.
 */
using DravaLix.Mobile.MVVM.ViewModels;

namespace DravaLix.Tests.MVVM
{
    /// <summary>
    /// The news search with its suggested topics, and the brokers list with its sponsor.
    /// </summary>
    [Collection(MvvmCollection.Name)]
    public class SearchAndBrokersTests : IDisposable
    {
        private readonly MvvmHost app = new();

        public void Dispose() => app.Dispose();

        [Fact]
        public async Task NewsSearch_SuggestsTheMarketsTagsInOrderAndSearchesTheText()
        {
            await app.StartAsync();
            app.MapJson("GET", "/api/v1.0/en-US/masterdata/tags", new { Tags = new[] { new { Id = MvvmHost.ForexTag, Name = "Forex" }, new { Id = Guid.NewGuid(), Name = "Stocks" }, new { Id = MvvmHost.OilTag, Name = "Oil" } } });
            app.MapJson("GET", "/api/v1.0/post/search", new { hits = new[] { new { BusinessId = Guid.NewGuid(), Title = "Gold at a high", PublicationTime = 1709287200, Category = "News" } } });

            // The search text is the open parameter and must reach the post search request as
            // query=gold.
            var search = await app.OpenAsync<ForexNewsSearchViewModel>("gold");

            // Of the three tags served, only Oil and Forex are suggested, Oil first.
            Assert.Equal(["Oil", "Forex"], search.SuggestedTopics);
            Assert.Equal("Gold at a high", search.PostModels.Single(x => !x.ShowAsTextAd).Title);
            Assert.Contains(app.Gateway.Requests, r => r.PathAndQuery.StartsWith("/api/v1.0/post/search") && r.PathAndQuery.Contains("query=gold"));
        }

        [Fact]
        public async Task Brokers_PutsTheSponsorFirstWhenNoneIsSponsored()
        {
            app.Gateway.Map("GET", "/api/v1.0/en/broker", """[{"Name":"Broker A","LiveAccountUrl":"http://a"},{"Name":"Broker B","LiveAccountUrl":"http://b"}]""");
            var brokers = await app.OpenAsync<BrokersListViewModel>();

            // The broker list is built on appearing, not on opening, so OnAppearing is awaited
            // before the checks.
            await brokers.OnAppearing();

            // With no broker marked sponsored, the house broker is put first. The others are
            // compared after sorting, since their order is not part of the rule.
            Assert.Equal("House broker", brokers.Brokers[0].Name);
            Assert.Equal(["Broker A", "Broker B"], brokers.Brokers.Skip(1).Select(x => x.Name).Order());
        }
    }
}
