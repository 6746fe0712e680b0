/*
 * Walks the screens that lead a user toward premium, each opened through the MVVM host on a
 * started app. The tests drive each screen's commands and check the navigation, preferences and
 * services the host records. Navigation raised by commands completes asynchronously, so the tests
 * poll the Opened or WentBack lists before asserting on them.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.ViewModels;

namespace DravaLix.Tests.MVVM
{
    /// <summary>
    /// The screens that lead to premium: product tour, countdown, onboarding plans, plan change
    /// and the rate-the-app prompt.
    /// </summary>
    [Collection(MvvmCollection.Name)]
    public class PremiumFlowTests : IDisposable
    {
        private readonly MvvmHost app = new();

        public void Dispose() => app.Dispose();

        [Fact]
        public async Task ProductTour_OffersPremiumOnlyToFreeUsersAndIsMarkedShown()
        {
            await app.StartAsync();
            // Reset so the tour counts as not yet shown; the test later checks that it reads true
            // again.
            app.Get<IAppPreferences>().ProductTourShown = false;
            var tour = await app.OpenAsync<ProductTourViewModel>();

            // OnAppearing runs before the command, so the tour has loaded whether to show its
            // subscribe button for a free user.
            await tour.OnAppearing();
            tour.SubscribeCommand.Execute(null);
            await Eventually.TrueAsync(() => app.Navigation.Opened.Count == 1);

            Assert.True(tour.IsSubscribeVisible);
            Assert.True(app.Get<IAppPreferences>().ProductTourShown);
            Assert.Equal(typeof(PremiumLandingViewModel), app.Navigation.Opened[0].ViewModel);

            // After signing in as premium, the tour hides its subscribe button only once its data
            // is initialised again.
            await app.SignInAsync(isPremium: true);
            await tour.InitializeDataAsync();
            Assert.False(tour.IsSubscribeVisible);
        }

        [Fact]
        public async Task Countdown_ShowsTheChosenOffersSavingAndLeadsToTheLanding()
        {
            await app.StartAsync();
            var countdown = await app.OpenAsync<CountdownViewModel>();

            countdown.SubscribeCommand.Execute(null);
            await Eventually.TrueAsync(() => app.Navigation.Opened.Count == 1);

            // The text and image come from the offer the started host provides, and the subscribe
            // command leads to the premium landing.
            Assert.Equal("Save 20% now", countdown.SavePercentageText);
            Assert.Equal("http://127.0.0.1/countdown.png", countdown.CountdownImageUrl);
            Assert.Equal(typeof(PremiumLandingViewModel), app.Navigation.Opened[0].ViewModel);
        }

        [Fact]
        public async Task OnboardingAndChangePlan_ListTheStorePlansAndReturnTheChosenOne()
        {
            await app.StartAsync();
            await app.SignInAsync();
            var onboarding = await app.OpenAsync<OnBoardingViewModel>();
            var plan = Assert.Single(onboarding.Subscriptions);
            // The store offers a single monthly plan, unchecked until the user picks it.
            Assert.Equal((MvvmHost.MonthlyPlan, 1, false), (plan.Id, plan.Months, plan.IsChecked));

            // Tapping a plan on onboarding goes straight on to payment.
            onboarding.SubscriptionTappedCommand.Execute(plan);
            await Eventually.TrueAsync(() => app.Navigation.Opened.Count == 1);
            Assert.Equal(typeof(PaymentViewModel), app.Navigation.Opened[0].ViewModel);

            var change = await app.OpenAsync<ChangePlanViewModel>();
            // Change plan acts on the checked entry, so the only plan is checked before the
            // command runs. The plan's id is then what the host records as handed back.
            change.Subscriptions.Single().IsChecked = true;
            change.ChangePlanCommand.Execute(null);
            await Eventually.TrueAsync(() => app.Navigation.WentBack.Count == 1);
            Assert.Equal(MvvmHost.MonthlyPlan, ((PremiumSubscriptionLocalized)app.Navigation.WentBack[0]).Id);
        }

        [Fact]
        public async Task RateApp_RecordsWhenItWasShownAndCloses()
        {
            await app.StartAsync();
            // Captured before opening, so the recorded show time, set while opening or closing,
            // compares as greater or equal.
            var before = DateTime.Now;
            var rate = await app.OpenAsync<RateAppViewModel>();

            rate.CloseTappedCommand.Execute(null);
            await Eventually.TrueAsync(() => app.Navigation.WentBack.Count == 1);

            Assert.True(app.Get<IRateService>().LastTimeRateAppWasShown >= before);
        }
    }
}
