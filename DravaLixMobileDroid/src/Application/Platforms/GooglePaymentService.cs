/*
 * Drives Google Play subscription purchases on Android through the in-app billing plugin.
 * PurchaseSubscriptionAsync connects, requests the purchase, acknowledges it when it is purchased
 * but not yet acknowledged, and returns its token and transaction id, or null on any failure. It
 * disconnects in a finally block once connected, and every stage emits analytics events and
 * payment log entries. RegisterForPendingPurchasesAsync attaches OnAndroidPurchasesUpdated to the
 * plugin's static update event only when a pending subscription exists; that handler acknowledges
 * pending purchases later, and Dispose detaches it. SubscribeAsync and
 * ExecuteRestoreByPlatformAsync wrap a plugin purchase into a GoogleSubscription for the user
 * manager.
 */
using Android.BillingClient.Api;
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Services.Implementations;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.Logging;
using Plugin.InAppBilling;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using LogLevel = DravaLix.Mobile.Application.Abstractions.Dtos.LogLevel;

namespace DravaLix.Mobile.Droid.Application.Platforms
{
    /// <summary>
    /// The PaymentService base receives the billing, payment log, logger and alert dependencies,
    /// while the analytics service and the user manager are used only in this class.
    /// </summary>
    public class GooglePaymentService : PaymentService, IGooglePaymentService, IDisposable
    {
        private readonly IInAppBilling iInAppBilling;
        private readonly ILogAppPaymentService iLogAppPaymentService;
        private readonly IAnalyticsService iAnalyticsService;
        private readonly ILogger<GooglePaymentService> iLogger;
        private readonly IUserManager iUserManager;

        public GooglePaymentService(IInAppBilling iInAppBilling, ILogAppPaymentService iLogAppPaymentService, IAnalyticsService iAnalyticsService, ILogger<GooglePaymentService> iLogger, IUserManager iUserManager, IAlert iAlert)
            : base(iInAppBilling, iLogAppPaymentService, iLogger, iAlert)
        {
            // Each dependency kept here must be non-null or construction throws
            // ArgumentNullException; iAlert is passed to the base without a check here.
            this.iInAppBilling = iInAppBilling ?? throw new ArgumentNullException(nameof(iInAppBilling));
            this.iLogAppPaymentService = iLogAppPaymentService ?? throw new ArgumentNullException(nameof(iLogAppPaymentService));
            this.iAnalyticsService = iAnalyticsService ?? throw new ArgumentNullException(nameof(iAnalyticsService));
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));
        }

        /// <summary>
        /// The update event is static, so a registered handler keeps this instance reachable until
        /// it is removed here; removing a handler that was never added has no effect, and any
        /// exception from the removal is discarded.
        /// </summary>
        public void Dispose()
        {
            try
            {
                InAppBillingImplementation.OnAndroidPurchasesUpdated -= OnAndroidPurchasesUpdated;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns null when campaignSubscription is null.
        /// </summary>
        public override string GetStoreId(CampaignSubscription campaignSubscription) => campaignSubscription?.GoogleStoreId;

        /// <summary>
        /// Returns null without contacting the store when the subscription, its Google store id or
        /// the user is missing, and returns null after a failed connection, a purchase with no
        /// token or id, an unexpected purchase state or any exception.
        /// </summary>
        public async Task<GoogleSubscription> PurchaseSubscriptionAsync(CampaignSubscription premiumSubscription, User user, string visitorCountry = null)
        {
            if (premiumSubscription == null || string.IsNullOrEmpty(premiumSubscription.GoogleStoreId) || user == null)
                return null;

            // The platform name feeds both the Platform field and the Tracker field of every
            // event; for example, Android gives the tracker CheckoutAndroid.
            var platform = DeviceInfo.Platform.ToString();

            Analytics.TrackEvent("Connecting_Store_Purchase", new Dictionary<string, string>
            {
                { "Platform", platform },
                { "Tracker", "Checkout" + platform },
                { "Email", user.Email },
                { "UserId", user.Id.ToString() },
                { "SubscriptionId", premiumSubscription.Id.ToString() },
                { "Device", "Mobile" },
                { "CountryCode", visitorCountry },
            });

            // When the connection fails, the method returns before entering the try block, so the
            // finally block's DisconnectAsync is not reached on this path.
            if (!await iInAppBilling.ConnectAsync(true))
            {
                Analytics.TrackEvent("Connection_Store_Failed", new Dictionary<string, string>
                {
                    { "Platform", platform },
                    { "Tracker", "Checkout" + platform },
                    { "Email", user.Email },
                    { "UserId", user.Id.ToString() },
                    { "SubscriptionId", premiumSubscription.Id.ToString() },
                    { "Device", "Mobile" },
                    { "CountryCode", visitorCountry },
                });
                return null;
            }

            GoogleSubscription googleSubscription = null;
            try
            {
                // The base log text is reused by later entries and is extended with the
                // transaction id and state once a valid purchase arrives.
                var log = $"email: {user.Email} - userId: {user.Id} - productId: {premiumSubscription.Id}";
                iLogAppPaymentService.Log(LogLevel.Trace, new PaymentLogMessage { Message = $"Payment request. {log}" });

                try
                {
                    var googleProductId = premiumSubscription.GoogleStoreId;

                    Analytics.TrackEvent("Purchase_Button_Clicked", new Dictionary<string, string>
                    {
                        { "Platform", platform },
                        { "Tracker", "Checkout" + platform },
                        { "Email", user.Email },
                        { "UserId", user.Id.ToString() },
                        { "SubscriptionId", premiumSubscription.Id.ToString() },
                        { "Device", "Mobile" },
                        { "CountryCode", visitorCountry },
                    });

                    // Errors such as a user cancellation surface as exceptions and are handled in
                    // the catch below, while a null result is handled by the null checks that
                    // follow.
                    var purchase = await iInAppBilling.PurchaseAsync(googleProductId, ItemType.Subscription, null, null);

                    // Uses null-conditional access because it runs before the purchase is
                    // validated, so a null purchase still produces an event with empty fields.
                    Analytics.TrackEvent("GoogleSubscription", new Dictionary<string, string>
                    {
                        { "TransactionId", purchase?.Id },
                        { "PurchaseToken", purchase?.PurchaseToken },
                        { "State", purchase?.State.ToString() },
                        { "ProductId", googleProductId },
                        { "UserId", user.Id.ToString() },
                    });

                    // A purchase without a token or a transaction id counts as failed, so
                    // googleSubscription stays null.
                    if (purchase?.PurchaseToken == null || purchase.Id == null)
                    {
                        iLogAppPaymentService.Log(LogLevel.Error, new PaymentLogMessage { Message = $"Payment FAILED. {log} - transactionId: {purchase?.Id} - purchaseState: {purchase?.State}", PurchaseToken = purchase?.PurchaseToken });

                        Analytics.TrackEvent("Payment_Error", new Dictionary<string, string>()
                        {
                            { "Platform", platform },
                            { "Tracker", "Checkout" + platform },
                            { "Email", user.Email },
                            { "UserId", user.Id.ToString() },
                            { "SubscriptionId", premiumSubscription.Id.ToString() },
                            { "Device", "Mobile" },
                            { "CountryCode", visitorCountry },
                        });
                    }
                    else
                    {
                        // Both Purchased and Pending states produce a result, but only a Purchased
                        // purchase is acknowledged here; a pending one is left to
                        // OnAndroidPurchasesUpdated, if that handler has been registered.
                        if (purchase.State == PurchaseState.Purchased || purchase.State == PurchaseState.Pending)
                        {
                            log = $"{log} - transactionId: {purchase.Id} - purchaseState: {purchase.State}";

                            // IsAcknowledged is nullable and null counts as not acknowledged, so a
                            // Purchased purchase with a null flag is finalized.
                            if (purchase.State == PurchaseState.Purchased && !purchase.IsAcknowledged.GetValueOrDefault(false))
                            {
                                iLogAppPaymentService.Log(LogLevel.Trace, new PaymentLogMessage { Message = $"Payment acknowledge request. {log}", PurchaseToken = purchase.PurchaseToken });

                                await iInAppBilling.FinalizePurchaseAsync(purchase?.PurchaseToken);

                                iLogAppPaymentService.Log(LogLevel.Trace, new PaymentLogMessage { Message = $"Payment acknowledge success. {log}", PurchaseToken = purchase.PurchaseToken });
                            }

                            iLogAppPaymentService.Log(LogLevel.Trace, new PaymentLogMessage { Message = $"Payment SUCCESS. {log}", PurchaseToken = purchase.PurchaseToken });

                            Analytics.TrackEvent("Payment_Completed", new Dictionary<string, string>()
                            {
                                { "Platform", platform },
                                { "Tracker", "Checkout" + platform },
                                { "Email", user.Email },
                                { "UserId", user.Id.ToString() },
                                { "SubscriptionId", premiumSubscription.Id.ToString() },
                                { "Device", "Mobile" },
                                { "CountryCode", visitorCountry },
                            });

                            iAnalyticsService.TrackScreen("Account - Payment Done");

                            googleSubscription = new GoogleSubscription
                            {
                                PurchaseToken = purchase.PurchaseToken,
                                TransactionId = purchase.Id
                            };
                        }
                        else
                        {
                            // Any other state is logged as a failure and the method returns null.
                            iLogAppPaymentService.Log(LogLevel.Error, new PaymentLogMessage { Message = $"Payment FAILED. {log} - transactionId: {purchase.Id} - purchaseState: {purchase.State}", PurchaseToken = purchase.PurchaseToken });
                        }
                    }
                }
                catch (Exception e)
                {
                    // A user cancellation also emits Payment_Canceled. Every exception then falls
                    // through to the Payment_Error event and a second log entry, so a billing
                    // exception produces two FAILED entries.
                    if (e is InAppBillingPurchaseException ex)
                    {
                        if (ex.PurchaseError == PurchaseError.UserCancelled)
                        {
                            Analytics.TrackEvent("Payment_Canceled", new Dictionary<string, string>()
                            {
                                { "Platform", platform },
                                { "Tracker", "Checkout" + platform },
                                { "Email", user.Email },
                                { "UserId", user.Id.ToString() },
                                { "SubscriptionId", premiumSubscription.Id.ToString() },
                                { "Errors", ex.PurchaseError.ToString()},
                                { "Device", "Mobile" },
                                { "CountryCode", visitorCountry },
                            });
                        }

                        iLogAppPaymentService.Log(LogLevel.Error, new PaymentLogMessage { Message = $"Payment FAILED. {log} - reason: {ex.PurchaseError} - causedBy: {ex.Message}", StackTrace = ex.StackTrace });
                    }

                    Analytics.TrackEvent("Payment_Error", new Dictionary<string, string>()
                    {
                        { "Platform", platform },
                        { "Tracker", "Checkout" + platform },
                        { "Email", user.Email },
                        { "UserId", user.Id.ToString() },
                        { "SubscriptionId", premiumSubscription.Id.ToString() },
                        { "Errors", e.Message },
                        { "Device", "Mobile" },
                        { "CountryCode", visitorCountry },
                    });

                    iLogAppPaymentService.Log(LogLevel.Error, new PaymentLogMessage { Message = $"Payment FAILED. {log} - reason: {e.Message}", StackTrace = e.StackTrace });
                }
            }
            finally
            {
                // Runs whether the purchase succeeded, failed or threw, and releases the
                // connection opened above.
                await iInAppBilling.DisconnectAsync();
            }
            return googleSubscription;
        }

        /// <summary>
        /// Connects and looks for subscriptions in the Pending state, and attaches the update
        /// handler only if at least one exists. The connection is left open, which the handler
        /// needs because it returns early unless the plugin is connected.
        /// </summary>
        public async Task RegisterForPendingPurchasesAsync()
        {
            try
            {
                if (await iInAppBilling.ConnectAsync(true))
                {
                    var purchases = await iInAppBilling.GetPurchasesAsync(ItemType.Subscription).ConfigureAwait(false);

                    //Register for pending transactions
                    if (purchases?.Any(p => p.State == PurchaseState.Pending) ?? false)
                    {
                        InAppBillingImplementation.OnAndroidPurchasesUpdated += OnAndroidPurchasesUpdated;
                    }
                }
            }
            catch (TaskCanceledException e)
            {
                // Cancellation is logged as a warning and other errors as errors; neither is
                // rethrown, so callers never see a failure.
                iLogger.LogWarning("TaskCanceledException thrown with message: " + e.Message);
            }
            catch (Exception e)
            {
                iLogger.LogError(e, "[RegisterForPendingPurchasesAsync] Error occurred: " + e.Message);
            }
        }

        /// <summary>
        /// Subscribe the user to new subscription upon successfull payment
        /// </summary>
        public override async Task<bool> SubscribeAsync(string subscriptionId, InAppBillingPurchase inAppBillingPurchase)
        {
            // Returns false without calling the user manager when the purchase is missing or the
            // subscription id is blank or whitespace.
            if (inAppBillingPurchase == null || string.IsNullOrWhiteSpace(subscriptionId))
                return false;

            // The plugin's purchase Id becomes the TransactionId sent to the user manager.
            return await iUserManager.SubscribeAsync(subscriptionId,
                new GoogleSubscription
                {
                    PurchaseToken = inAppBillingPurchase.PurchaseToken,
                    TransactionId = inAppBillingPurchase.Id
                });
        }

        /// <summary>
        /// latestTransaction is dereferenced directly, so callers must pass a non-null purchase.
        /// </summary>
        public override async Task<bool> ExecuteRestoreByPlatformAsync(string subscriptionId, InAppBillingPurchase latestTransaction) => await iUserManager.RestorePurchasesAsync(subscriptionId,
               new GoogleSubscription
               {
                   PurchaseToken = latestTransaction.PurchaseToken,
                   TransactionId = latestTransaction.Id
               });

        /// <summary>
        /// Returns early while the plugin is disconnected or the list is null. Each purchase has
        /// its own try block, so a failure on one purchase does not stop the handling of the rest.
        /// </summary>
        private async void OnAndroidPurchasesUpdated(BillingResult billingResult, List<InAppBillingPurchase> purchases)
        {
            if (!iInAppBilling.IsConnected || purchases == null)
                return;

            foreach (var purchase in purchases)
            {
                try
                {
                    if (purchase.State == PurchaseState.Pending)
                    {
                        // Both false and null count as not acknowledged.
                        if (purchase.IsAcknowledged != true)
                        {
                            iLogAppPaymentService.Log(LogLevel.Trace, new PaymentLogMessage { Message = $"Acknowledge request for pending transaction {purchase.Id}" });

                            // Counts as acknowledged only when one of the returned entries has a
                            // first item equal to the purchase id; for example, an entry ("abc",
                            // true) matches purchase id "abc". A null result or no matching entry
                            // gives false.
                            var acknowledged = (await iInAppBilling.FinalizePurchaseAsync(purchase?.PurchaseToken))?.Any(p => p.Item1 == purchase.Id) ?? false;
                            if (acknowledged)
                            {
                                iLogAppPaymentService.Log(LogLevel.Trace, new PaymentLogMessage { Message = $"Acknowledge SUCCESS for pending transaction {purchase.Id}" });
                            }
                            else
                            {
                                iLogAppPaymentService.Log(LogLevel.Error, new PaymentLogMessage { Message = $"Acknowledge FAILED for pending transaction {purchase.Id}" });
                            }
                        }
                    }
                }
                catch (TaskCanceledException e)
                {
                    iLogger.LogWarning("TaskCanceledException thrown with message: " + e.Message);
                }
                catch (Exception e)
                {
                    iLogAppPaymentService.Log(LogLevel.Error, new PaymentLogMessage { Message = $"Acknowledge FAILED. {e.Message} - transactionId: {purchase.Id} - purchaseState: {purchase.State}", PurchaseToken = purchase.PurchaseToken });
                }
            }
        }

        /// <summary>
        /// An explicit interface implementation, so callers that use IGooglePaymentService reach
        /// the base class's restore logic directly.
        /// </summary>
        Task<bool> IGooglePaymentService.RestorePurchasesAsync(User user, Campaign campaign) => base.RestorePurchasesAsync(user, campaign);
    }
}
