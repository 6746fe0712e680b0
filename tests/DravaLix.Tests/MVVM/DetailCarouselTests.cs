using DravaLix.Framework.Abstractions.Preferences.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.ViewModels;

namespace DravaLix.Tests.MVVM
{
    /// <summary>
    /// The post carousel: it binds the list it is opened with, loads the tapped post, and applies
    /// the free-article paywall to premium posts.
    /// </summary>
    [Collection(MvvmCollection.Name)]
    public class DetailCarouselTests : IDisposable
    {
        private readonly MvvmHost app = new();

        public void Dispose() => app.Dispose();

        private SimplePostModel Post(string title, bool isPremium)
        {
            var id = Guid.NewGuid();
            app.MapJson("GET", $"/api/v1.0/en/post/{id}", new { Id = id, Title = title, HTML = $"<p>{title}</p>", PublicationDate = DateTime.UtcNow, Tags = Array.Empty<object>() });
            return new SimplePostModel { Id = id, Title = title, IsPremium = isPremium, Action = ActionType.Detail, PublicationDate = DateTime.UtcNow };
        }

        [Fact]
        public async Task OpensTheTappedPostAndStopsPremiumPostsOnceTheFreeArticlesAreRead()
        {
            app.Get<IUserPreferences>().PostPayWallPreference = new PostPayWallPreference();
            await app.StartAsync(freeArticles: 1);
            // The first list shown loads the paywall, as the app does before any post.
            await app.OpenAsync<ForexNewsListViewModel>();
            var free = Post("Free", false);
            var first = Post("First premium", true);
            var second = Post("Second premium", true);

            var carousel = await app.OpenAsync<ForexNewsDetailCarouselViewModel>(new PostsModelNavigationDto { CurrentPosition = 1, Result = [free, first, second] });

            Assert.Equal(3, carousel.Models.Count);
            Assert.Equal(1, carousel.CurrentPosition);
            Assert.Contains("First premium", first.HtmlContent);
            Assert.True(carousel.ShowPayWall);
            Assert.Equal(0, carousel.FreeRemainingArticles);

            carousel.CurrentPosition = 2;
            await Eventually.TrueAsync(() => carousel.ShowLimitReached);
            Assert.False(carousel.ShowPayWall);

            // The premium post already read opens again under the paywall banner, not the limit.
            carousel.CurrentPosition = 1;
            await Eventually.TrueAsync(() => carousel.ShowPayWall);
            Assert.False(carousel.ShowLimitReached);
        }
    }
}
