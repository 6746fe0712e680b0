/*
 * Manages the signed-in user for the mobile app: sign-in, registration, password reset, logout,
 * account deletion, store subscriptions, push-notification registration and followed calendar
 * events, all backed by the REST gateway. Every sign-in path sends the server's token response
 * through SetCurrentUserAsync. That method caches the token, maps it to a User, tells analytics
 * and publishes the user to subscribers, then registers or unregisters the device's FCM token
 * depending on premium status. GetCurrentUserAsync reads the cached token and refreshes it when it
 * has expired or a refresh is asked for. The subscription methods rely on it to poll the server
 * until the refreshed user shows as premium.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Requests;
using DravaLix.Sdk.Gateway.Services.Responses;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Mobile.Application.Database.Repositories.Contracts;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Exceptions;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Abstractions.Extensions;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using Polly;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    /// <summary>
    /// Holds no user data of its own. The cached token service is the single source of truth, and
    /// the current User is always rebuilt from the cached access token by the user mapper.
    /// </summary>
    public class UserManager : IUserManager
    {
        private readonly IUserRest iUserRest;
        private readonly IAppPreferences iAppPreferences;
        private readonly IPubSub<User> iUserPubSub;
        private readonly IEnumerable<ISocialAuthService> iSocialAuthServices;
        private readonly IUserTokenCachedService iUserTokenCachedService;
        private readonly ICalendarSettingAppService iCalendarSettingAppService;
        private readonly ICalendarEventFollowRepository iCalendarEventFollowRepository;
        private readonly IFirebaseNotification iFirebaseNotification;
        private readonly IUserTokenMapper iUserTokenMapper;
        private readonly IUserMapper iUserMapper;
        private readonly IRegisterRequestMapper iRegisterRequestMapper;
        private readonly IFirebaseMessagingHelper iFirebaseMessagingHelper;
        private readonly IAnalyticsService iAnalyticsService;
        private readonly IFirebaseProvider iFirebaseProvider;
        private readonly IPubSub<FCMTokenUpdateMessage> iFCMtokenPubSub;
        private readonly ILogger<UserManager> iLogger;
        /// <summary>
        /// Initial and maximum count of one, so only one GetCurrentUserAsync call at a time can
        /// read, refresh and store the token.
        /// </summary>
        readonly SemaphoreSlim refreshTokenSemaphore = new SemaphoreSlim(1, 1);

        public UserManager(
            IUserRest iUserRest,
            IUserTokenCachedService userTokenCachedService,
            ICalendarSettingAppService iCalendarSettingAppService,
            ICalendarEventFollowRepository iCalendarEventFollowRepository,
            IFirebaseNotification iFirebaseNotification,
            IUserTokenMapper iUserTokenMapper,
            IUserMapper iUserMapper,
            IRegisterRequestMapper iRegisterRequestMapper,
            ILogger<UserManager> iLogger,
            IAppPreferences iAppPreferences,
            IPubSub<User> iUserPubSub,
            IEnumerable<ISocialAuthService> iSocialAuthServices,
            IFirebaseMessagingHelper iFirebaseMessagingHelper,
            IAnalyticsService iAnalyticsService,
            IFirebaseProvider iFirebaseProvider,
            IPubSub<FCMTokenUpdateMessage> iFCMtokenPubSub)
        {
            this.iUserRest = iUserRest;
            this.iUserTokenCachedService = userTokenCachedService;
            this.iCalendarSettingAppService = iCalendarSettingAppService;
            this.iCalendarEventFollowRepository = iCalendarEventFollowRepository;
            this.iFirebaseNotification = iFirebaseNotification;
            this.iUserTokenMapper = iUserTokenMapper;
            this.iUserMapper = iUserMapper;
            this.iRegisterRequestMapper = iRegisterRequestMapper;
            this.iAppPreferences = iAppPreferences;
            this.iLogger = iLogger;
            this.iUserPubSub = iUserPubSub;
            this.iSocialAuthServices = iSocialAuthServices;
            this.iFirebaseMessagingHelper = iFirebaseMessagingHelper;
            this.iAnalyticsService = iAnalyticsService;
            this.iFirebaseProvider = iFirebaseProvider;
            this.iFCMtokenPubSub = iFCMtokenPubSub;
            // Each published FCM token update re-runs RegisterUserWithFCMTokenAsync, so the server
            // gets the new device token while a premium user is signed in. This subscription lasts
            // as long as the pub-sub keeps it.
            this.iFCMtokenPubSub.Sub(this, async (fcmMessage) =>
            {
                await RegisterUserWithFCMTokenAsync();
            });
        }

        public async Task<bool> CheckIsLoggedInAsync()
        {
            var userToken = await iUserTokenCachedService.GetAsync();
            // Logged in means a cached token exists and its access token passes the emptiness
            // check. No expiry check or refresh happens here.
            return userToken != null && !userToken.AccessToken.IsNullOrEmpty();
        }


        public async Task<bool> LoginAsync(string email, string password)
        {
            var userToken = await iUserRest.LoginAsync(email, password);

            // The result is true whenever the token mapper yields a non-null token. Failures in
            // caching, publishing or FCM registration are logged inside SetCurrentUserAsync and do
            // not turn this into false.
            return await SetCurrentUserAsync(userToken) != null;
        }

        public async Task<bool> LoginGoogleAsync(string googleToken)
        {
            var userToken = await iUserRest.GoogleAsync(googleToken);

            return await SetCurrentUserAsync(userToken) != null;
        }

        public async Task<bool> LoginAppleAsync(string appleToken)
        {
            var userToken = await iUserRest.AppleAsync(appleToken);

            return await SetCurrentUserAsync(userToken) != null;
        }

        public async Task LogoutAsync()
        {
            // Getting the user first may refresh an expired token. If no user comes back, logout
            // stops here and leaves the cache untouched.
            var user = await GetCurrentUserAsync();
            if (user == null) return;
            // Unregistration runs before the cache is cleared because it sends the user's access
            // token to the server.
            await UnregisterFCMTokenAsync(user);

            iUserTokenCachedService.Clear();

            // Every registered social sign-in provider is signed out in parallel. A fault in any
            // one surfaces here and stops the steps after it.
            await Task.WhenAll(iSocialAuthServices.Select(x => x.SignOutAsync()));

            iAnalyticsService.ResetUser();

            // Publishing an empty User tells subscribers that nobody is signed in.
            iUserPubSub.Pub(new User());
        }

        public async Task<bool> RegisterAsync(Abstractions.Dtos.RegisterRequest request)
        {
            var response = await iUserRest.RegisterAsync(iRegisterRequestMapper.Convert(request));
            // Success is judged only by the server returning a response. The user is not signed in
            // afterwards.
            return response != null;
        }

        public async Task<bool> ForgotPasswordAsync(string email)
        {
            return await iUserRest.ForgotPasswordAsync(email);
        }

        public async Task<bool> ResetPasswordAsync(string userId, string password, string code)
        {
            ResetPasswordRequest request;

            try
            {
                // The Guid constructor throws on a null or badly formed id, for example "abc". The
                // catch then returns false without calling the server.
                request = new ResetPasswordRequest { UserId = new Guid(userId), NewPassword = password, Code = code };
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, $"The userId is not valid: {userId}");
                return false;
            }

            return await iUserRest.ResetPasswordAsync(request);
        }

        public async Task<bool> SubscribeAsync(string productId, AppleSubscription subscription)
        {
            if (string.IsNullOrEmpty(productId)) return false;

            var userToken = await iUserTokenCachedService.GetAsync();
            if (userToken == null) return false;

            var request = new AppleSubscriptionRequest
            {
                ReceiptData = subscription.ReceiptData,
                TransactionId = subscription.TransactionId
            };

            // A true result only means the server accepted the receipt. Premium status is
            // confirmed afterwards by polling the user.
            var success = await iUserRest.SubscribeAsync(userToken.AccessToken, productId, request);
            if (!success) return false;

            // Waits until a refreshed token reports premium, or until the retries run out. If the
            // server never grants premium in that window, the method returns false even though the
            // call above succeeded.
            var user = await WaitForPremiumAsync();
            return user?.IsPremium ?? false;
        }

        public async Task<bool> SubscribeAsync(string productId, GoogleSubscription subscription)
        {
            if (string.IsNullOrEmpty(productId)) return false;

            var userToken = await iUserTokenCachedService.GetAsync();
            if (userToken == null) return false;

            var request = new GoogleSubscriptionRequest
            {
                PurchaseToken = subscription.PurchaseToken,
                TransactionId = subscription.TransactionId
            };

            var success = await iUserRest.SubscribeAsync(userToken.AccessToken, productId, request);
            if (!success) return false;

            var user = await WaitForPremiumAsync();
            return user?.IsPremium ?? false;
        }

        public async Task<bool> RestorePurchasesAsync(string productId, AppleSubscription subscription)
        {
            if (string.IsNullOrEmpty(productId)) return false;

            var userToken = await iUserTokenCachedService.GetAsync();
            if (userToken == null) return false;

            var request = new AppleSubscriptionRequest
            {
                ReceiptData = subscription.ReceiptData,
                TransactionId = subscription.TransactionId
            };

            // Same flow as the subscription calls, but through the restore endpoint, so the result
            // again depends on the user becoming premium.
            var success = await iUserRest.RestorePurchasesAsync(userToken.AccessToken, productId, request);
            if (!success) return false;

            var user = await WaitForPremiumAsync();
            return user?.IsPremium ?? false;
        }

        public async Task<bool> RestorePurchasesAsync(string productId, GoogleSubscription subscription)
        {
            if (string.IsNullOrEmpty(productId)) return false;

            var userToken = await iUserTokenCachedService.GetAsync();
            if (userToken == null) return false;

            var request = new GoogleSubscriptionRequest
            {
                PurchaseToken = subscription.PurchaseToken,
                TransactionId = subscription.TransactionId
            };

            var success = await iUserRest.RestorePurchasesAsync(userToken.AccessToken, productId, request);
            if (!success) return false;

            var user = await WaitForPremiumAsync();
            return user?.IsPremium ?? false;
        }

        public async Task<bool> DeleteAccountAsync(string userAccessToken, string appleToken = null)
        {
            // The check comes before any network call, so an empty or blank token gives false
            // without a request.
            if (userAccessToken.IsNullOrWhiteSpace()) return false;

            var success = await iUserRest.DeleteAccountAsync(userAccessToken, appleToken);

            // Local data is cleared only after the server confirms deletion. A failed deletion
            // leaves the user signed in locally.
            if (success)
            {
                try
                {
                    iUserTokenCachedService.Clear();

                    await Task.WhenAll(iSocialAuthServices.Select(x => x.SignOutAsync()));

                    iAnalyticsService.ResetUser();

                    iUserPubSub.Pub(new User());
                }
                catch (Exception ex)
                {
                    // Cleanup errors are only logged, so the caller still gets true once the
                    // server has deleted the account.
                    iLogger.LogError(ex, "DeleteAccount - Error cleaning user's local data");
                }
            }

            return success;
        }

        public async Task<CancellationStatusType> CancelSubscriptionAsync(string userId)
        {
            var userToken = await iUserTokenCachedService.GetAsync();
            // With no cached token, the result is reported as Failed without calling the server.
            if (userToken == null) return CancellationStatusType.Failed;

            var response = await iUserRest.CancelSubscriptionAsync(userId, userToken.AccessToken);

            // The server's numeric status is cast straight to the enum. A value with no named
            // member still comes back as that raw number.
            return (CancellationStatusType)response.Status;
        }

        public async Task<User> GetCurrentUserAsync(bool refresh = false)
        {
            User result = null;

            // The wait sits before the try, and the finally releases the semaphore on every path
            // after it, including the early null return.
            await refreshTokenSemaphore.WaitAsync();

            try
            {
                var userToken = await iUserTokenCachedService.GetAsync();
                // No cached token means nobody is signed in, and null goes back without a refresh
                // attempt.
                if (userToken == null) return null;

                // A refresh happens when the caller forces it (WaitForPremiumAsync always does) or
                // when the token reports itself expired. The new token then replaces the cached
                // one.
                if (refresh || userToken.HasExpired())
                {
                    // ConfigureAwait(false) lets the rest of this method resume off the caller's
                    // context, and the semaphore is still held at that point.
                    var response = await iUserRest.RefreshTokenAsync(userToken.RefreshToken).ConfigureAwait(false);
                    userToken = await SetCurrentUserAsync(response);
                }

                // If SetCurrentUserAsync produced no token, a null access token is passed to the
                // mapper, and the outcome depends on how the mapper handles it.
                result = iUserMapper.Convert(userToken?.AccessToken);

                iAnalyticsService.SetUser(result);

            }
            catch (Exception ex)
            {
                // Any failure inside, including a failed refresh call, ends in a null result
                // instead of an exception.
                iLogger.LogError("There was an error with method GetCurrentUserAsync", ex);
            }
            finally
            {
                refreshTokenSemaphore.Release();
            }

            return result;
        }

        public async Task FollowCalendarEventAsync(Guid eventId)
        {
            try
            {
                // The same helper gives the channel name for follow and unfollow, so both calls
                // act on one topic per event.
                var channelName = iFirebaseMessagingHelper.GetChannelEventFollow(eventId);

                var sendToFirebase = await iFirebaseNotification.SubscribeAsync(channelName);

                // The event is stored locally only when the Firebase subscription reports success.
                // A false result silently skips the store.
                if (sendToFirebase)
                {
                    await iCalendarEventFollowRepository.AddAsync(eventId);
                }

                // This flag is set even when the Firebase call returned false, as long as nothing
                // threw.
                iAppPreferences.CalendarNotificationsIsActive = true;
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, $"There was an error follow to the event {eventId}");
                // Callers get only this exception type with the event id in its message. The
                // original exception is logged but not attached.
                throw new CalendarNotificationException($"There was an error follow to the event {eventId}");
            }
        }

        public async Task UnfollowCalendarEventAsync(Guid eventId)
        {
            try
            {
                var channelName = iFirebaseMessagingHelper.GetChannelEventFollow(eventId);

                var sendToFirebase = await iFirebaseNotification.UnsubscribeAsync(channelName);

                // The local record is removed only after a successful unsubscribe, so a failed
                // unsubscribe keeps the event listed as followed.
                if (sendToFirebase)
                {
                    await iCalendarEventFollowRepository.RemoveAsync(eventId);
                }
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, $"There was an error unfollow to the event {eventId}");
                throw new CalendarNotificationException($"There was an error unfollow to the event {eventId}");
            }
        }

        public async Task<IEnumerable<Guid>> GetCalendarEventFollowAsync()
        {
            return await iCalendarEventFollowRepository.GetAsync();
        }

        public async Task SaveCalendarSettingAsync(CalendarSetting setting)
        {
            await iCalendarSettingAppService.SaveAsync(setting);
        }

        public Task<CalendarSetting> GetCalendarSettingAsync()
        {
            return iCalendarSettingAppService.GetAsync();
        }

        public async Task RegisterUserWithFCMTokenAsync()
        {
            try
            {
                var user = await GetCurrentUserAsync();
                // Only premium users get their device token registered. A missing user or a
                // non-premium user leads to no call at all.
                if (user != null && user.IsPremium)
                {
                    await RegisterFCMTokenAsync(user);
                }
            }
            catch (Exception ex)
            {
                // Errors are swallowed, because this also runs from the pub-sub handler, where
                // there is no caller to handle them.
                iLogger.LogError(ex, "There was an error in RegisterUserWithFCMTokenAsync " + ex.Message);
            }
        }

        public async Task RegisterPaymentIntentAsync(Guid subscriptionId)
        {
            try
            {
                var user = await GetCurrentUserAsync();
                // A missing user, such as when no token is cached or a refresh failed, ends the
                // call without contacting the server.
                if (user == null) return;
                await iUserRest.RegisterPaymentIntentAsync(user.Id, subscriptionId, user.AccessToken);
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, "There was an error in RegisterPaymentIntentAsync " + ex.Message);
            }
        }

        async Task<UserToken> SetCurrentUserAsync(UserTokenResponse userTokenResponse)
        {
            // Mapping happens before the try, so a failure in the mapper reaches the caller.
            // Failures in the steps after it are only logged.
            var result = iUserTokenMapper.Convert(userTokenResponse);
            try
            {
                // The token is cached before the user is published, so subscribers that read the
                // current user get the new token.
                await iUserTokenCachedService.SetAsync(result);

                var user = iUserMapper.Convert(result?.AccessToken);

                iAnalyticsService.SetUser(user);

                iUserPubSub.Pub(user);
                // Premium decides whether this device should get pushes. For example, a user who
                // drops from premium on refresh is unregistered here.
                if (user.IsPremium)
                {
                    await RegisterFCMTokenAsync(user);
                }
                else
                {
                    await UnregisterFCMTokenAsync(user);
                }
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, "There was an error in SetCurrentUserAsync " + ex.Message);
            }
            // The mapped token is returned even if a later step failed, which is why sign-in can
            // succeed while push registration does not.
            return result;
        }

        async Task RegisterFCMTokenAsync(User user)
        {
            // A missing user or a blank FCM token makes this a no-op, since neither the request
            // nor its authorisation could be built.
            if (user == null)
                return;
            var fcmToken = iFirebaseProvider.GetFCMToken();

            if (string.IsNullOrWhiteSpace(fcmToken))
                return;

            var request = new RegisterForPushNotificationsRequest
            {
                Email = user.Email,
                UserId = user.Id,
                Token = fcmToken
            };
            // The user's own access token authorises the request, so this needs a user built from
            // a current token.
            await iUserRest.RegisterForFirebaseNotificationsAsync(request, user.AccessToken);
        }

        async Task UnregisterFCMTokenAsync(User user)
        {
            if (user == null)
                return;

            var fcmToken = iFirebaseProvider.GetFCMToken();

            if (string.IsNullOrWhiteSpace(fcmToken))
                return;

            // Mirrors registration with the same token source, so it also does nothing when the
            // device has no FCM token yet.
            await iUserRest.UnRegisterForFirebaseNotificationsAsync(user.Id.ToString(), fcmToken, user.AccessToken);
        }

        /// <summary>
        /// Polly runs GetCurrentUserAsync(true) once, then retries up to 30 more times, one second
        /// apart, that is at most 31 attempts, while the result is null or non-premium or an
        /// exception is thrown. When retries are exhausted on a result, the last user is returned
        /// as it is, and callers then read IsPremium themselves.
        /// </summary>
        async Task<User> WaitForPremiumAsync()
        {
            // If the subscription wasn't successful then retry the calls for 30s with 1 second spaces
            return await Policy
                .Handle<Exception>(ex =>
                {
                    // Logs each exception and returns true, so every exception counts as
                    // retryable.
                    iLogger.LogError(ex, ex.Message);
                    return true;
                })
                .OrResult<User>(x => x == null || !x.IsPremium)
                .WaitAndRetryAsync(30, _ => TimeSpan.FromSeconds(1))
                .ExecuteAsync(async () =>
                {
                    // Each attempt forces a token refresh, so premium status comes from a newly
                    // issued token and not the cached one.
                    return await GetCurrentUserAsync(true);
                });
        }
    }
}
