/*
 * Exercises the bookmark, forgot-password, cancellation-survey and language-selector view models
 * through a new MvvmHost per test. The bookmark tests map the search endpoint to a single hit with
 * a fresh Guid and bookmark it from the news list. They wait until IBookmarkAppService stores it,
 * then let bookmark tabs reload through OnAppearing. The other tests read outcomes from the host's
 * navigation records: Opened for forward moves with their parameter, and WentBack for closing with
 * a result.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.ViewModels;

namespace DravaLix.Tests.MVVM
{
    /// <summary>
    /// Bookmarks, password recovery, the cancellation survey and the language choice.
    /// </summary>
    [Collection(MvvmCollection.Name)]
    public class ScreensTests : IDisposable
    {
        private readonly MvvmHost app = new();

        public void Dispose() => app.Dispose();

        [Fact]
        public async Task Bookmarks_APostBookmarkedInTheNewsListAppearsUnderNewsOnly()
        {
            await app.StartAsync();
            // A fresh id on each run keeps this post apart from any bookmark stored by earlier
            // tests.
            var id = Guid.NewGuid();
            // The News category is what should place the bookmark under the news tab and keep it
            // out of the analysis tab.
            app.MapJson("GET", "/api/v1.0/post/search", new { hits = new[] { new { BusinessId = id, Title = "Saved " + id, PublicationTime = 1709287200, Category = "News" } } });
            var list = await app.OpenAsync<ForexNewsListViewModel>();

            list.ItemBookmarkedCommand.Execute(list.PostModels.Single(x => x.Id == id));
            // The wait uses the news-typed query, so the bookmark is known to be stored before
            // either tab loads.
            await Eventually.TrueAsync(() => app.Get<IBookmarkAppService>().GetAsync(PostType.News).Result.Any(x => x.BusinessId == id));
            var news = await app.OpenAsync<NewsBookmarksViewModel>();
            var analysis = await app.OpenAsync<AnalysisBookmarksViewModel>();
            // The tabs fill their PostModels only when OnAppearing runs, which here is after the
            // bookmark exists.
            await news.OnAppearing();
            await analysis.OnAppearing();

            Assert.True(news.PostModels.Single(x => x.Id == id).IsBookmarked);
            Assert.DoesNotContain(analysis.PostModels, x => x.Id == id);
        }

        [Fact]
        public async Task Bookmarks_APostBookmarkedElsewhereAppearsWhenTheLoadedTabReturns()
        {
            await app.StartAsync();
            var all = await app.OpenAsync<AllBookmarksViewModel>();
            // The tab is loaded once before the bookmark exists and again afterwards. This checks
            // that a return to an already loaded tab picks up a bookmark made on another screen.
            await all.OnAppearing();
            var id = Guid.NewGuid();
            app.MapJson("GET", "/api/v1.0/post/search", new { hits = new[] { new { BusinessId = id, Title = "Saved " + id, PublicationTime = 1709287200, Category = "News" } } });
            var list = await app.OpenAsync<ForexNewsListViewModel>();

            list.ItemBookmarkedCommand.Execute(list.PostModels.Single(x => x.Id == id));
            await Eventually.TrueAsync(() => app.Get<IBookmarkAppService>().GetAsync().Result.Any(x => x.BusinessId == id));
            await all.OnAppearing();

            Assert.Contains(all.PostModels, x => x.Id == id);
        }

        [Fact]
        public async Task ForgotPassword_AnAnsweredRequestOpensTheSuccessScreenAndARefusedOneMarksTheEmail()
        {
            var screen = await app.OpenAsync<ForgotPasswordViewModel>("ann@example.org");
            // A 404 is expected to mark the email invalid and open nothing. The same screen then
            // retries against a 200.
            app.Gateway.Map("POST", "/api/v1.0/user/forgotpassword", _ => (404, ""));

            screen.RequestPasswordResetCommand.Execute(null);
            await Eventually.TrueAsync(() => screen.IsEmailInvalid);

            app.Gateway.Map("POST", "/api/v1.0/user/forgotpassword", _ => (200, ""));
            screen.RequestPasswordResetCommand.Execute(null);
            await Eventually.TrueAsync(() => app.Navigation.Opened.Count == 1);

            // The tuple compares both the opened view model type and its parameter, which is the
            // email the screen was opened with.
            Assert.Equal((typeof(ForgotPasswordSuccessViewModel), (object)"ann@example.org"), app.Navigation.Opened[0]);
        }

        [Fact]
        public async Task CancelReasons_OffersSixUntickedReasonsAndSendingCloses()
        {
            var survey = await app.OpenAsync<CancelSubscriptionReasonViewModel>();
            // The survey is expected to offer exactly six reasons, none of them ticked.
            Assert.Equal(6, survey.Reasons.Count);
            Assert.DoesNotContain(survey.Reasons, x => x.IsChecked);

            // One reason is ticked before sending. Sending is expected to close the survey with a
            // single back navigation.
            survey.Reasons[2].IsChecked = true;
            survey.SendCommand.Execute(null);

            await Eventually.TrueAsync(() => app.Navigation.WentBack.Count == 1);
        }

        [Fact]
        public async Task LanguageSelector_TicksTheCurrentLanguageAndConfirmsTheChosenCulture()
        {
            var selector = await app.OpenAsync<LanguageSelectorViewModel>();

            // The host offers English alone, already ticked. Even so, Confirm cannot execute
            // before a language is tapped.
            var english = Assert.Single(selector.AppLanguages);
            Assert.True(english.IsSelected);
            Assert.Equal("English", english.Name);
            Assert.False(selector.ConfirmCommand.CanExecute(null));

            selector.LanguageTappedCommand.Execute(english);
            // Confirm is passed SelectedCulture, and the back result is expected to be the culture
            // name en-US.
            selector.ConfirmCommand.Execute(selector.SelectedCulture);

            await Eventually.TrueAsync(() => app.Navigation.WentBack.Count == 1);
            Assert.Equal("en-US", app.Navigation.WentBack[0]);
        }
    }
}
