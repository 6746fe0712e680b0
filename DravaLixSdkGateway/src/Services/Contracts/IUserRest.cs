/*
 * Contract for user accounts. Sign-in by email and password, by Google or Apple token, and by
 * refresh token all give a UserTokenResponse. It also covers registration, password reset, Apple
 * and Google subscriptions and restores, account deletion, subscription cancellation, push token
 * registration and recording a payment intent.
 */
using DravaLix.Sdk.Gateway.Services.Requests;
using DravaLix.Sdk.Gateway.Services.Responses;
using System;
using System.Threading.Tasks;

namespace DravaLix.Sdk.Gateway.Services.Contracts
{
    public interface IUserRest
    {
        Task<UserTokenResponse> LoginAsync(string email, string password);
        Task<UserTokenResponse> GoogleAsync(string googleToken);
        Task<UserTokenResponse> AppleAsync(string appleToken);
        Task<UserTokenResponse> RefreshTokenAsync(string refreshToken);
        Task<RegisterResponse> RegisterAsync(RegisterRequest request);
        Task<bool> ForgotPasswordAsync(string email);
        Task<bool> ResetPasswordAsync(ResetPasswordRequest request);
        /// <summary>
        /// The Apple and Google versions overload on the request type, so the type of the argument
        /// picks the store.
        /// </summary>
        Task<bool> SubscribeAsync(string userAccessToken, string productId, AppleSubscriptionRequest request);
        Task<bool> SubscribeAsync(string userAccessToken, string productId, GoogleSubscriptionRequest request);
        Task<bool> RestorePurchasesAsync(string userAccessToken, string productId, GoogleSubscriptionRequest request);
        Task<bool> RestorePurchasesAsync(string userAccessToken, string productId, AppleSubscriptionRequest request);
        /// <summary>
        /// appleToken defaults to null, so callers can leave it out.
        /// </summary>
        Task<bool> DeleteAccountAsync(string userAccessToken, string appleToken = null);
        Task<CancelSubscriptionResponse> CancelSubscriptionAsync(string userId, string userAccessToken);
        Task RegisterForFirebaseNotificationsAsync(RegisterForPushNotificationsRequest request, string userAccessToken);
        Task UnRegisterForFirebaseNotificationsAsync(string userId, string fcmToken, string userAccessToken);
        /// <summary>
        /// Takes Guid ids, while CancelSubscriptionAsync and
        /// UnRegisterForFirebaseNotificationsAsync take the user id as a string.
        /// </summary>
        Task RegisterPaymentIntentAsync(Guid userId, Guid subscriptionId, string userAccessToken);
    }
}
