using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.ViewModels;

namespace DravaLix.Tests.MVVM
{
    /// <summary>
    /// The news lists, their tag filter and the detail carousel, answered by the local gateway.
    /// </summary>
    [Collection(MvvmCollection.Name)]
    public class NewsTests : IDisposable
    {
        private readonly MvvmHost app = new();

        public void Dispose() => app.Dispose();

        [Fact]
        public async Task ForexNewsList_LoadsThePostsOfItsCategoriesAndOpensTheTappedOneInTheCarousel()
        {
            app.MapJson("GET", "/api/v1.0/post/search", new
            {
                hits = new object[]
                {
                    new { BusinessId = Guid.NewGuid(), Title = "Gold rises", PublicationTime = 1709287200, Category = "News" },
                    new { BusinessId = Guid.NewGuid(), Title = "Oil falls", PublicationTime = 1709287200, Category = "News" },
                },
            });
            var list = await app.OpenAsync<ForexNewsListViewModel>();

            var posts = list.PostModels.Where(x => !x.ShowAsTextAd).ToList();
            list.SelectedPost = posts[1];
            list.ItemTappedCommand.Execute(null);

            Assert.Equal(["Gold rises", "Oil falls"], posts.Select(x => x.Title));
            Assert.Contains(app.Gateway.Requests, r => r.PathAndQuery.Contains("forex-news"));
            var (screen, parameter) = Assert.Single(app.Navigation.Opened);
            Assert.Equal(typeof(ForexNewsDetailCarouselViewModel), screen);
            Assert.Equal("Oil falls", ((PostsModelNavigationDto)parameter).Result[((PostsModelNavigationDto)parameter).CurrentPosition].Title);
        }
    }
}
