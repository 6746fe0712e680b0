/*
 * User account contract covering session check, email, Google and Apple login, registration, and
 * password recovery and reset. It also handles store subscriptions and restores, account deletion,
 * subscription cancellation, current user retrieval, followed calendar events, calendar settings,
 * and FCM token and payment intent registration. Twelve of its methods report success as a bool.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface IUserManager
    {
        Task<bool> CheckIsLoggedInAsync();
        Task<bool> LoginAsync(string email, string password);
        Task<bool> LoginGoogleAsync(string googleToken);
        Task<bool> LoginAppleAsync(string appleToken);
        Task LogoutAsync();
        Task<bool> RegisterAsync(RegisterRequest request);
        Task<bool> ForgotPasswordAsync(string email);
        Task<bool> ResetPasswordAsync(string userId, string password, string code);
        /// <summary>
        /// SubscribeAsync, and RestorePurchasesAsync below, are overloaded on AppleSubscription and
        /// GoogleSubscription, so the subscription's type selects the overload.
        /// </summary>
        Task<bool> SubscribeAsync(string productId, AppleSubscription subscription);
        Task<bool> SubscribeAsync(string productId, GoogleSubscription subscription);
        /// <summary>
        /// appleToken defaults to null, so callers without one can omit it.
        /// </summary>
        Task<bool> DeleteAccountAsync(string userAccessToken, string appleToken = null);
        /// <summary>
        /// Returns a CancellationStatusType, which can report UserActionRequired besides Success
        /// and Failed.
        /// </summary>
        Task<CancellationStatusType> CancelSubscriptionAsync(string userId);
        /// <summary>
        /// refresh defaults to false when omitted.
        /// </summary>
        Task<User> GetCurrentUserAsync(bool refresh = false);
        Task FollowCalendarEventAsync(Guid eventId);
        Task UnfollowCalendarEventAsync(Guid eventId);
        Task<IEnumerable<Guid>> GetCalendarEventFollowAsync();
        Task SaveCalendarSettingAsync(CalendarSetting setting);
        Task<CalendarSetting> GetCalendarSettingAsync();
        Task RegisterUserWithFCMTokenAsync();
        Task RegisterPaymentIntentAsync(Guid subscriptionId);
        Task<bool> RestorePurchasesAsync(string productId, GoogleSubscription subscription);
        Task<bool> RestorePurchasesAsync(string productId, AppleSubscription subscription);
    }
}
