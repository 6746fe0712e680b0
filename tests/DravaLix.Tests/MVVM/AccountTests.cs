/*
 * Drives the login, offline-login and premium purchase view models through a new MvvmHost per
 * test. Each test scripts the gateway's answers, opens a view model, sets its inputs and executes
 * a command. It then polls with Eventually, because the commands finish their work asynchronously.
 * Results are read back from the host's navigation, alert, gateway and platform-request records.
 * The constructor clears the cached user token so that every test begins signed out, and Dispose
 * releases the host.
 */
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.ViewModels;
using DravaLix.Tests.Application;
using Microsoft.Extensions.Options;

namespace DravaLix.Tests.MVVM
{
    /// <summary>
    /// Sign-in and the premium purchase path, with the store answering unpaid.
    /// </summary>
    [Collection(MvvmCollection.Name)]
    public class AccountTests : IDisposable
    {
        /// <summary>
        /// xUnit builds one instance of the class for each test, so every test gets a host of its
        /// own.
        /// </summary>
        private readonly MvvmHost app = new();

        /// <summary>
        /// Clearing the cached token here means a sign-in left behind by an earlier test in the
        /// collection cannot carry into this one.
        /// </summary>
        public AccountTests() => app.Get<IUserTokenCachedService>().Clear();

        public void Dispose() => app.Dispose();

        [Fact]
        public async Task Login_RejectedCredentialsAreMarkedAndAFreeUserIsSentToThePremiumLanding()
        {
            await app.StartAsync();
            var login = await app.OpenAsync<LoginViewModel>();
            login.Email = "ann@example.org";
            login.Password = "wrong";
            // In the first attempt the token endpoint answers 400. The test expects this to mark
            // the credentials invalid and open no page.
            app.Gateway.Map("POST", "/api/v1.0/user/token", _ => (400, """{"error":"invalid_grant"}"""));

            login.LogInCommand.Execute(null);
            await Eventually.TrueAsync(() => login.AreCredentialsInvalid);
            Assert.Empty(app.Navigation.Opened);

            // In the second attempt the endpoint answers 200 with a token built with false as
            // AccessToken's last argument, for the free user in the test's name.
            app.MapJson("POST", "/api/v1.0/user/token", new { access_token = AppHost.AccessToken(Guid.NewGuid(), "ann@example.org", false), expires_in = 3600, token_type = "Bearer", refresh_token = "refresh" });
            login.LogInCommand.Execute(null);
            // The test waits for the count, not a flag, because both navigations must finish
            // before their order is compared.
            await Eventually.TrueAsync(() => app.Navigation.Opened.Count == 2);

            // The successful retry must also clear the invalid-credentials mark set by the first
            // attempt.
            Assert.False(login.AreCredentialsInvalid);
            Assert.Equal([typeof(MainMasterDetailViewModel), typeof(PremiumLandingViewModel)], app.Navigation.Opened.Select(x => x.ViewModel));
        }

        [Fact]
        public async Task Login_OfflineSendsNothingAndSaysTheInternetIsMissing()
        {
            await app.StartAsync();
            var login = await app.OpenAsync<LoginViewModel>();
            login.Email = "ann@example.org";
            login.Password = "s3cret";
            app.MapJson("POST", "/api/v1.0/user/token", new { access_token = AppHost.AccessToken(Guid.NewGuid(), "ann@example.org", false), expires_in = 3600, token_type = "Bearer", refresh_token = "refresh" });
            // The token endpoint is mapped to succeed, so only the connectivity flag can stop the
            // request. The assertions below prove that no token request reached the gateway.
            app.Connectivity.IsConnected = false;

            login.LogInCommand.Execute(null);
            await Eventually.TrueAsync(() => app.Alert.Shown.Contains(AppResources.InternetNotAvailableDescription));

            // StartsWith also matches the path when a query string follows it.
            Assert.DoesNotContain(app.Gateway.Requests, x => x.PathAndQuery.StartsWith("/api/v1.0/user/token"));
            Assert.Empty(app.Navigation.Opened);
        }

        [Fact]
        public async Task PremiumLanding_KeepsTheTappedOfferForAfterLoginAndPaymentFailsWhileTheStoreIsUnpaid()
        {
            await app.StartAsync();
            var landing = await app.OpenAsync<PremiumLandingViewModel>();
            // Assert.Single checks that the landing offers exactly one campaign subscription and
            // returns that offer.
            var offer = Assert.Single(landing.CampaignSubscriptions);

            // While the user is signed out, the tap is expected to open login and store the tapped
            // offer in the campaign subscription service. The offer is checked by its id against
            // the host's monthly plan.
            landing.SubscriptionTappedCommand.Execute(offer);
            await Eventually.TrueAsync(() => app.Navigation.Opened.Count == 1);
            Assert.Equal(typeof(LoginViewModel), app.Navigation.Opened[0].ViewModel);
            Assert.Equal(MvvmHost.MonthlyPlan, app.Get<ICampaignSubscriptionService>().SelectedSubscription.Id);

            // After sign-in, the payment screen is opened directly, with the same offer as its
            // navigation parameter.
            await app.SignInAsync();
            var payment = await app.OpenAsync<PaymentViewModel>(offer);
            Assert.True(payment.IsSubscriptionLoaded);
            // The purchase is expected to set DidPaymentFail and never reach the welcome screen.
            payment.PurchaseWithGoogleCommand.Execute(null);

            await Eventually.TrueAsync(() => payment.DidPaymentFail);
            Assert.DoesNotContain(app.Navigation.Opened, x => x.ViewModel == typeof(WelcomeViewModel));

            // The terms of the premium subscription open in the browser.
            var requests = new PlatformRequests();
            // The options object is changed in place through CurrentValue, so the command reads
            // this address when it runs.
            app.Get<IOptionsMonitor<LegalOptions>>().CurrentValue.TermsOfServicePremiumUrl = "http://127.0.0.1/premium-terms";
            payment.OpenTermsOfServicePremiumCommand.Execute(null);
            // The logged line ends with the launch mode and then the address, which is why the
            // match uses EndsWith.
            Assert.Contains(requests.Added(), line => line.EndsWith(" browser-SystemPreferred http://127.0.0.1/premium-terms"));
        }
    }

    /// <summary>
    /// Polls a condition up to 100 times, 30 ms apart, which is about three seconds. It then
    /// asserts the condition once more, so a timeout fails as an ordinary assertion.
    /// </summary>
    public static class Eventually
    {
        /// <summary>
        /// Waits for a command's asynchronous work to show its effect.
        /// </summary>
        public static async Task TrueAsync(Func<bool> condition)
        {
            // The loop stops as soon as the condition holds, so a condition that is already true
            // costs no delay. The condition can run up to 101 times, so it should have no side
            // effects.
            for (var i = 0; i < 100 && !condition(); i++)
                await Task.Delay(30);

            Assert.True(condition());
        }
    }

    /// <summary>
    /// What the app asks the device to open, share or send, as the stand-in appends it to
    /// platform-requests.log: the lines added since this was created.
    /// </summary>
    public sealed class PlatformRequests
    {
        /// <summary>
        /// The log lies in the Xamarin.Essentials app data directory.
        /// </summary>
        private readonly string log = Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, "platform-requests.log");
        private readonly int before;

        /// <summary>
        /// The baseline is the number of lines already in the log, or zero if the file is absent.
        /// For example, a log with 5 lines now and 7 later makes Added return the last 2 lines.
        /// </summary>
        public PlatformRequests() => before = File.Exists(log) ? File.ReadAllLines(log).Length : 0;

        /// <summary>
        /// The log must exist by the time this is called, because File.ReadAllLines throws when the
        /// file is missing.
        /// </summary>
        public IEnumerable<string> Added() => File.ReadAllLines(log).Skip(before);
    }
}
