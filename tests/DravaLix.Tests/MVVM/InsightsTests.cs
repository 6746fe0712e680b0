/*
 * Walks the insights screen from a signed-out user to a premium one. Without premium the screen
 * shows sample messages and sends no insights request. After a premium sign-in it loads the mapped
 * feed, asks for the next page by offset, and reloads with the category chosen in the filter,
 * which is also persisted.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.ViewModels;

namespace DravaLix.Tests.MVVM
{
    /// <summary>
    /// The insights feed: sample messages without premium, the backend's messages with it, and
    /// the filter that narrows them.
    /// </summary>
    [Collection(MvvmCollection.Name)]
    public class InsightsTests : IDisposable
    {
        private readonly MvvmHost app = new();

        public void Dispose() => app.Dispose();

        [Fact]
        public async Task Insights_ShowSamplesWithoutPremiumAndTheFilteredFeedWithIt()
        {
            // Saves an empty filter, so the first premium request carries no category.
            await app.Get<IInsightsFilterAppService>().SaveAsync(new InsightsFilter());
            var insights = await app.OpenAsync<InsightsViewModel>();
            Assert.NotEmpty(insights.Messages.SelectMany(x => x));
            // The samples come from the host's dummy-data option, which is why no request reaches
            // the insights endpoint.
            Assert.DoesNotContain(app.Gateway.Requests, r => r.PathAndQuery.StartsWith("/api/v1.0/signal/insights"));

            await app.SignInAsync(isPremium: true);
            app.Gateway.Map("GET", "/api/v1.0/signal/insights", """
                [{"id":"0b0c8a52-8e0c-4c36-9f0e-6c1f4d0f1a01","dateUtc":"2024-03-01T10:00:00Z","contentType":"editorial","content":{"Title":"Fed holds","Author":{"Name":"Ann"}}},
                 {"id":"0b0c8a52-8e0c-4c36-9f0e-6c1f4d0f1a02","dateUtc":"2024-03-02T10:00:00Z","contentType":"editorial","content":{"Title":"ECB cuts","Author":{"Name":"Bob"}}}]
                """);
            // Initialized again after sign-in, so that the screen fetches the backend feed.
            await insights.InitializeDataAsync();
            Assert.Equal(2, insights.Messages.Count);
            // Load more asks for the page after the two already shown.
            app.Get<MainTabViewModel>().CurrentViewModel = insights;
            insights.LoadMoreCommand.Execute(null);
            // The offset equals the two messages already shown.
            await Eventually.TrueAsync(() => app.Gateway.Requests.Any(r => r.PathAndQuery.StartsWith("/api/v1.0/signal/insights") && r.PathAndQuery.Contains("offset=2")));

            var filter = await app.OpenAsync<InsightsFilterViewModel>();
            // Ticking Analysis and confirming should both persist the choice and trigger a request
            // with categories=Analysis.
            filter.CategoryTappedCommand.Execute(filter.Categories.Single(x => x.Option == EditorialCategoryType.Analysis));
            filter.ConfirmTappedCommand.Execute(null);

            await Eventually.TrueAsync(() => app.Gateway.Requests.Any(r => r.PathAndQuery.StartsWith("/api/v1.0/signal/insights") && r.PathAndQuery.Contains("categories=Analysis")));
            Assert.Equal([EditorialCategoryType.Analysis], (await app.Get<IInsightsFilterAppService>().GetAsync()).Categories);
        }
    }
}
