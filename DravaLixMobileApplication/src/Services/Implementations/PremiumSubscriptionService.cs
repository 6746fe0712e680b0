/*
 * Builds the list of purchasable subscription plans for the active campaign, fills each plan's
 * displayed price from the platform store, and reports whether the user already holds one of those
 * plans in the store. GetSubscriptionsAsync reads the plans' store IDs for the current platform,
 * connects to the billing plugin, queries product info with retries and copies the prices onto the
 * matching campaign plans. If the connection is refused, the store returns nothing, or any step
 * inside its try block throws, it returns the plans from the configured SubscriptionOptions
 * instead. DidSubscribeThroughTheStoreAsync connects the same way and checks existing subscription
 * purchases against the plan IDs. Both methods disconnect from billing in a finally block, so the
 * connect and the disconnect happen within the same call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Plugin.InAppBilling;
using Polly;
using Xamarin.Essentials;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class PremiumSubscriptionService : IPremiumSubscriptionService
    {
        private readonly ILogger<PremiumSubscriptionService> iLogger;
        /// <summary>
        /// Read through CurrentValue at each fallback, so configuration changes are picked up
        /// without recreating the service.
        /// </summary>
        private readonly IOptionsMonitor<SubscriptionOptions> iSubscriptionOptions;
        private readonly IInAppBilling iInAppBilling;
        private readonly ICampaignSubscriptionService iCampaignSubscriptionService;
        private readonly IUserManager iUserManager;
        private readonly ILogAppPaymentService iLogAppPaymentService;


        public PremiumSubscriptionService(ILogger<PremiumSubscriptionService> iLogger,
            IOptionsMonitor<SubscriptionOptions> iSubscriptionOptions,
            IInAppBilling iInAppBilling,
            ICampaignSubscriptionService iCampaignSubscriptionService,
            IUserManager iUserManager,
            ILogAppPaymentService iLogAppPaymentService)
        {
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            this.iSubscriptionOptions = iSubscriptionOptions ?? throw new ArgumentNullException(nameof(iSubscriptionOptions));
            this.iInAppBilling = iInAppBilling ?? throw new ArgumentNullException(nameof(iInAppBilling));
            this.iCampaignSubscriptionService = iCampaignSubscriptionService ?? throw new ArgumentNullException(nameof(iCampaignSubscriptionService));
            this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));
            this.iLogAppPaymentService = iLogAppPaymentService ?? throw new ArgumentNullException(nameof(ILogAppPaymentService));
        }

        public async Task<IEnumerable<CampaignSubscription>> GetSubscriptionsAsync()
        {
            var platform = DeviceInfo.Platform.ToString();
            // The user is fetched before the try block, so an exception from this call reaches the
            // caller instead of triggering the local-settings fallback.
            User user = await iUserManager.GetCurrentUserAsync(false);
            // Starts empty so the catch block can still report a country code when the failure
            // happens before the campaign's country is read.
            var visitorCountry = string.Empty;
            try
            {
                // These campaign objects are the ones that get store prices written onto them and
                // are then returned, so the prices live on the campaign service's own instances.
                List<CampaignSubscription> subscriptions = iCampaignSubscriptionService.GetActiveCampaign()?.CampaignSubscriptions;
                visitorCountry = iCampaignSubscriptionService.VisitorCountry;
                // Takes GoogleStoreId on Android and AppleStoreId elsewhere and drops empty IDs;
                // for example, plans with IDs "a", "" and "b" query the store for ["a", "b"] only.
                var subscriptionIds = subscriptions.Select(x => DeviceInfo.Platform == DevicePlatform.Android ? x.GoogleStoreId : x.AppleStoreId)
                                                    .Where(x => !string.IsNullOrEmpty(x))
                                                    .ToArray();

                Analytics.TrackEvent("Connecting_Store_Get_Subscriptions", new Dictionary<string, string>
                {
                    { "Platform", platform },
                    { "Tracker", $"Checkout{platform}" },
                    { "Email", user.Email },
                    { "UserId", user.Id.ToString() },
                    { "Device", "Mobile" },
                    { "CountryCode", visitorCountry }
                });
                // A refused connection is tracked as its own event, and the configured plans are
                // returned without any store prices.
                var isConnected = await iInAppBilling.ConnectAsync(true);
                if (!isConnected)
                {
                    Analytics.TrackEvent("Connection_Store_Failed_Get_Subscriptions", new Dictionary<string, string>
                    {
                        { "Platform", platform },
                        { "Tracker", $"Checkout{platform}" },
                        { "Email", user.Email },
                        { "UserId", user.Id.ToString() },
                        { "Device", "Mobile" },
                        { "CountryCode", visitorCountry }
                    });

                    return GetSubscriptionsFromLocalSettings();
                }

                // Allows one call plus up to 5 retries, 0.5 s apart, whenever the lookup throws or
                // returns null, logging each exception. If the last attempt throws, the exception
                // goes to the catch below. If it returns null, the empty-result check below
                // handles it.
                var storeSubscriptions = await Policy
                                               .Handle<Exception>(ex =>
                                               {
                                                   iLogger.LogError(ex, ex.Message);
                                                   return true;
                                               })
                                               .OrResult<IEnumerable<InAppBillingProduct>>(x => x is null)
                                               .WaitAndRetryAsync(5, _ => TimeSpan.FromSeconds(0.5))
                                               .ExecuteAsync(async () => await iInAppBilling.GetProductInfoAsync(ItemType.Subscription, subscriptionIds));

                // Also covers the case where the store knows none of the requested IDs.
                if (storeSubscriptions == null || !storeSubscriptions.Any())
                {
                    return GetSubscriptionsFromLocalSettings();
                }

                var isAndroid = DeviceInfo.Platform == DevicePlatform.Android;
                foreach (var storeSubscription in storeSubscriptions)
                {
                    // Matches the store product ID exactly, case-sensitively, against this
                    // platform's ID on each plan. Store products with no matching plan are
                    // ignored, and plans the store did not return keep their existing
                    // DisplayPriceWithVAT.
                    var subscription = subscriptions?.FirstOrDefault(x => storeSubscription.ProductId.Equals(isAndroid ? x.GoogleStoreId : x.AppleStoreId));
                    if (subscription is not null)
                    {
                        if (isAndroid)
                        {
                            var introductoryPriceLocale = storeSubscription.AndroidExtras?.GetIntroductoryPrice();
                            // On Android a positive introductory price wins, so a plan with an
                            // intro offer shows the offer price. Missing extras or an introductory
                            // price of 0 fall back to the regular GetPrice() value. The chosen
                            // value is then passed to GetPrice(priceLocale) to set
                            // DisplayPriceWithVAT.
                            var priceLocale = introductoryPriceLocale.HasValue && introductoryPriceLocale.Value > 0 ?
                                                            storeSubscription.AndroidExtras.GetIntroductoryPrice() :
                                                            storeSubscription.GetPrice();
                            subscription.DisplayPriceWithVAT = storeSubscription.GetPrice(priceLocale);
                        }
                        else
                        {
                            var introductoryOffer = storeSubscription.AppleExtras?.IntroductoryOffer;
                            // On iOS any introductory offer that is present supplies the discount
                            // price, whatever its amount. Otherwise the regular price is used.
                            var priceLocale = introductoryOffer is not null
                                                            ? introductoryOffer.GetDiscountPrice()
                                                            : storeSubscription.GetPrice();
                            subscription.DisplayPriceWithVAT = storeSubscription.GetPrice(priceLocale);
                        }
                    }
                }

                return subscriptions;
            }
            catch (Exception ex)
            {
                // This event name differs from the one used for a refused connection, so the two
                // kinds of failure can be told apart in analytics. The error is also sent to the
                // payment log with its stack trace.
                Analytics.TrackEvent("Connect_Store_Failed_Get_Subscriptions", new Dictionary<string, string>
                {
                    { "Platform", platform },
                    { "Tracker", $"Checkout{platform}" },
                    { "Email", user.Email },
                    { "UserId", user.Id.ToString() },
                    { "Device", "Mobile" },
                    { "CountryCode", visitorCountry }
                });

                iLogger.LogError(ex, ex.Message);
                iLogAppPaymentService.Log(DravaLix.Mobile.Application.Abstractions.Dtos.LogLevel.Error, new PaymentLogMessage
                {
                    Message = $"Connect_Store_Failed_Get_Subscriptions. {ex.Message}",
                    StackTrace = ex.StackTrace
                });

                return GetSubscriptionsFromLocalSettings();
            }
            finally
            {
                // Runs after every return or exception inside the try, including when ConnectAsync
                // itself threw.
                await iInAppBilling.DisconnectAsync();
            }
        }

        public async Task<bool> DidSubscribeThroughTheStoreAsync()
        {
            // On iOS the store is never queried, and the method reports false.
            if (ShouldSkipStoreValidation())
            {
                return false;
            }

            try
            {
                List<CampaignSubscription> subscriptions = iCampaignSubscriptionService.GetActiveCampaign()?.CampaignSubscriptions;
                var isConnected = await iInAppBilling.ConnectAsync(true);
                if (!isConnected)
                {
                    return false;
                }

                // Unlike GetSubscriptionsAsync, empty IDs are kept in this array.
                var subscriptionIds = subscriptions?.Select(x => DeviceInfo.Platform == DevicePlatform.Android ? x.GoogleStoreId : x.AppleStoreId).ToArray();

                var purchases = await iInAppBilling.GetPurchasesAsync(ItemType.Subscription);
                if (purchases is null)
                {
                    return false;
                }

                // True when any purchase's ProductId is one of this campaign's plan IDs for the
                // platform; purchases of other products do not count. A refused connection, null
                // purchases or any exception all give false.
                var hasSameSubscriptions = purchases.Any(x => subscriptionIds.Contains(x.ProductId));
                return hasSameSubscriptions;
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, ex.Message);
                return false;
            }
            finally
            {
                await iInAppBilling.DisconnectAsync();
            }
        }

        /// <summary>
        /// Fallback for every failed store path; returns the configured plans as they are, without
        /// merging any store data.
        /// </summary>
        private IEnumerable<CampaignSubscription> GetSubscriptionsFromLocalSettings()
        {
            iLogger.LogWarning("Could not get subscriptions from Mobile Gateway. Getting subscriptions from local settings instead.");
            return iSubscriptionOptions.CurrentValue.CampaignSubscriptions;
        }

        private bool ShouldSkipStoreValidation() => DeviceInfo.Platform == DevicePlatform.iOS;
    }
}
