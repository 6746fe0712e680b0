/*
 * Drives the account screens' view models inside an MvvmHost whose gateway answers mapped routes.
 * Tests assert on the screens recorded in app.Navigation and the requests in app.Gateway. Commands
 * run without being awaited, so each check waits with Eventually.TrueAsync. The flows covered are
 * sign-up, sign-up after choosing an offer, password reset from a deep link, account deletion, and
 * cancelling a subscription through the backend or through the store.
 */
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.ViewModels;
using DravaLix.Mobile.MVVM.Views;
using DravaLix.Tests.Application;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using Plugin.InAppBilling;

namespace DravaLix.Tests.MVVM
{
    /// <summary>
    /// Creating an account, resetting its password from the e-mailed link, and deleting it.
    /// </summary>
    [Collection(MvvmCollection.Name)]
    public class AccountLifecycleTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance per test, so each test gets its own host, and Dispose
        /// releases it.
        /// </summary>
        private readonly MvvmHost app = new();

        public void Dispose() => app.Dispose();

        /// <summary>
        /// Signs up on the sign-up screen with a backend that registers the e-mail and then logs it in.
        /// </summary>
        private async Task SignUpAsync(string email)
        {
            // The register answer echoes the e-mail. The token route is mapped as well because the
            // flow signs in right after registering, here as a non-premium user.
            app.Gateway.Map("POST", "/api/v1.0/user/register", $$"""{"Id":"{{Guid.NewGuid()}}","Email":"{{email}}"}""");
            app.MapJson("POST", "/api/v1.0/user/token", new { access_token = AppHost.AccessToken(Guid.NewGuid(), email, false), expires_in = 3600, token_type = "Bearer", refresh_token = "refresh" });
            var signUp = await app.OpenAsync<SignUpViewModel>();
            signUp.Email = email;
            signUp.Password = "s3cret-pass";

            // Execute does not wait for the command, so callers poll for its effects.
            signUp.SignUpCommand.Execute(null);
        }

        [Fact]
        public async Task SignUp_RegistersSignsInAndOpensTheSuccessScreen()
        {
            await SignUpAsync("new@example.org");
            await Eventually.TrueAsync(() => app.Navigation.Opened.Any(x => x.ViewModel == typeof(SignUpSuccessViewModel)));

            // The current user's e-mail comes from the access token that the sign-in issued.
            Assert.Equal("new@example.org", (await app.Get<IUserManager>().GetCurrentUserAsync()).Email);
            Assert.Contains(app.Gateway.Requests, r => r.PathAndQuery == "/api/v1.0/user/register" && r.Body.Contains("new@example.org"));
        }

        [Fact]
        public async Task SignUp_AfterAnOfferIsChosenOpensTheSuccessScreenAndThenThePaymentOnce()
        {
            await app.StartAsync();
            var landing = await app.OpenAsync<PremiumLandingViewModel>();
            // Choosing the single campaign offer while signed out opens one screen, the login
            // screen, per the later assert.
            landing.SubscriptionTappedCommand.Execute(Assert.Single(landing.CampaignSubscriptions));
            await Eventually.TrueAsync(() => app.Navigation.Opened.Count == 1);
            await SignUpAsync("offer@example.org");
            // After three screens appear, the extra 100 ms gives a duplicate payment screen time
            // to show before the exact list is checked.
            await Eventually.TrueAsync(() => app.Navigation.Opened.Count >= 3);
            await Task.Delay(100);

            // After the offer is chosen, sign-up leads to the success screen and then exactly one
            // payment screen.
            Assert.Equal([typeof(LoginViewModel), typeof(SignUpSuccessViewModel), typeof(PaymentViewModel)], app.Navigation.Opened.Select(x => x.ViewModel));
        }

        [Fact]
        public async Task ResetPassword_SendsTheLinksCodeAndOnlyMatchingPasswordsContinue()
        {
            var userId = Guid.NewGuid().ToString();
            // A mapped handler returns the status and body as a tuple.
            app.Gateway.Map("POST", "/api/v1.0/user/resetPassword", _ => (200, ""));
            // The deep link's UserId and Code are given to the view model when it opens.
            var reset = await app.OpenAsync<ResetPasswordViewModel>(new PasswordDeepLink { UserId = userId, Code = "code-42" });

            reset.Password = "new-secret";
            reset.ConfirmPassword = "other";
            // With mismatched passwords Continue is disabled. Executing the command anyway opens
            // nothing within 100 ms.
            Assert.False(reset.IsContinueEnabled);
            reset.ContinueCommand.Execute(null);
            await Task.Delay(100);
            Assert.Empty(app.Navigation.Opened);

            reset.ConfirmPassword = "new-secret";
            Assert.True(reset.IsContinueEnabled);
            reset.ContinueCommand.Execute(null);
            await Eventually.TrueAsync(() => app.Navigation.Opened.Count == 1);

            Assert.Equal(typeof(ResetPasswordSuccessViewModel), app.Navigation.Opened[0].ViewModel);
            // The request body carries both the code from the link and the user id.
            Assert.Contains(app.Gateway.Requests, r => r.PathAndQuery == "/api/v1.0/user/resetPassword" && r.Body.Contains("code-42") && r.Body.Contains(userId));
        }

        [Fact]
        public async Task DeleteAccount_AfterConfirmingDeletesAndSignsOut()
        {
            await app.StartAsync();
            var confirm = await app.OpenAsync<DeleteAccountConfirmViewModel>();
            confirm.Email = "ann@example.org";
            confirm.Password = "s3cret";
            // The login answer is mapped after the fields are set. LogInCommand then signs in and
            // deletes the account.
            app.MapJson("POST", "/api/v1.0/user/token", new { access_token = AppHost.AccessToken(Guid.NewGuid(), "ann@example.org", false), expires_in = 3600, token_type = "Bearer", refresh_token = "refresh" });
            app.Gateway.Map("DELETE", "/api/v1.0/user", _ => (200, ""));

            confirm.LogInCommand.Execute(null);
            // Two screens open: the main screen, then the deletion disclaimer.
            await Eventually.TrueAsync(() => app.Navigation.Opened.Count == 2);

            Assert.False(confirm.DeleteAccountFailed);
            Assert.Equal([typeof(MainMasterDetailViewModel), typeof(DeleteAccountDisclaimerTooltipViewModel)], app.Navigation.Opened.Select(x => x.ViewModel));
            // No current user remains, which shows the app signed out after deleting.
            Assert.Null(await app.Get<IUserManager>().GetCurrentUserAsync());
        }

        [Fact]
        public async Task CancelSubscription_GoesBackWhenTheBackendCancelsAndFlagsARefusal()
        {
            await app.StartAsync();
            await app.SignInAsync(isPremium: true);
            // These paths are prefixes of the calls the screen makes; the cancel call is a PUT
            // under /api/v1.0/user/payment/.
            app.Gateway.Map("POST", "/api/", _ => (200, ""));
            app.Gateway.Map("PUT", "/api/v1.0/user/payment/", _ => (200, """{"Status":2}"""));
            var cancel = await app.OpenAsync<CancelSubscriptionViewModel>();

            cancel.CancelSubscriptionReasonCommand.Execute(null);
            // An answer with Status 2 sets DidCancellationFail and navigates nowhere.
            await Eventually.TrueAsync(() => cancel.DidCancellationFail);
            Assert.Empty(app.Navigation.WentBack);

            // Mapping the same method and path again replaces the answer, so the second attempt
            // receives Status 0.
            app.Gateway.Map("PUT", "/api/v1.0/user/payment/", _ => (200, """{"Status":0}"""));
            cancel.CancelSubscriptionReasonCommand.Execute(null);
            // With Status 0 the screen goes back once and the failure flag is cleared.
            await Eventually.TrueAsync(() => app.Navigation.WentBack.Count == 1);
            Assert.False(cancel.DidCancellationFail);
        }

        [Fact]
        public async Task CancelSubscription_OfAStoreSubscriberOpensTheStoresSubscriptionsPage()
        {
            // The Google store id of the active campaign's first subscription, which
            // SubscribedStore reports as held.
            string storeId = app.Get<ICampaignSubscriptionService>().GetActiveCampaign().CampaignSubscriptions[0].GoogleStoreId;
            // CrossInAppBilling.Current is static. The finally block restores a default
            // implementation so later tests in the collection don't see this store.
            CrossInAppBilling.Current = new SubscribedStore(storeId);
            try
            {
                // The store address as the app ships it.
                string storeUrl = new ConfigurationBuilder().AddJsonStream(typeof(Startup).Assembly.GetManifestResourceStream("DravaLix.Mobile.MVVM.Views.appsettings.json")).Build()["ApplicationOptions:StoreUrl"];
                // The value is written into the options monitor's CurrentValue, where the view
                // model reads it.
                app.Get<IOptionsMonitor<ApplicationOptions>>().CurrentValue.StoreUrl = storeUrl;
                await app.SignInAsync(isPremium: true);
                var requests = new PlatformRequests();
                var cancel = await app.OpenAsync<CancelSubscriptionViewModel>();

                cancel.CancelSubscriptionReasonCommand.Execute(null);
                // Waiting for either outcome means a failure is caught by the next assert, not
                // only as a timeout.
                await Eventually.TrueAsync(() => cancel.DidCancellationFail || requests.Added().Any());

                Assert.False(cancel.DidCancellationFail);
                // A store subscriber gets the store's subscription page launched instead of a
                // backend cancel, so no payment endpoint is called.
                Assert.Contains(requests.Added(), line => line.EndsWith(" launch " + storeUrl));
                Assert.DoesNotContain(app.Gateway.Requests, r => r.PathAndQuery.StartsWith("/api/v1.0/user/payment"));
            }
            finally
            {
                CrossInAppBilling.Current = new InAppBillingImplementation();
            }
        }

        /// <summary>
        /// A store in which the user holds an active subscription to one product.
        /// </summary>
        private sealed class SubscribedStore(string subscribedId) : IInAppBilling
        {
            public bool IsConnected => true;
            public Task<bool> ConnectAsync(bool enablePendingPurchases = true) => Task.FromResult(true);
            public Task DisconnectAsync() => Task.CompletedTask;
            public Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync(ItemType itemType, params string[] productIds) => Task.FromResult(Enumerable.Empty<InAppBillingProduct>());
            /// <summary>
            /// GetPurchasesAsync returns one purchased, acknowledged purchase of the given product;
            /// the other members report a connected store with no products and no new purchases.
            /// </summary>
            public Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType) =>
                Task.FromResult<IEnumerable<InAppBillingPurchase>>([new InAppBillingPurchase { ProductId = subscribedId, State = PurchaseState.Purchased, IsAcknowledged = true }]);
            public Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string obfuscatedAccountId = null, string obfuscatedProfileId = null) => Task.FromResult<InAppBillingPurchase>(null);
            public Task<IEnumerable<(string Id, bool Success)>> FinalizePurchaseAsync(params string[] transactionIdentifier) => Task.FromResult(Enumerable.Empty<(string, bool)>());
        }
    }
}
