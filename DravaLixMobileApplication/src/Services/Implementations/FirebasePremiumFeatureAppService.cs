/*
 * Brings topic subscriptions in line with the user's premium status. It reads the active
 * notification topics from the topic service and, for each one, subscribes or unsubscribes through
 * the notification service.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Framework.Abstractions.Preferences.Dtos;
using Microsoft.IdentityModel.Tokens;
using System;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class FirebasePremiumFeatureAppService : IPremiumFeatureAppService
    {
        private readonly IFirebaseMessagingHelper iFirebaseMessagingHelper;
        private readonly IFirebaseNotification iFirebaseNotification;
        private readonly INotificationTopicService iNotificationTopicService;
        private readonly IUserPreferences iUserPreferences;

        public FirebasePremiumFeatureAppService(IFirebaseMessagingHelper iFirebaseMessagingHelper
            , IFirebaseNotification iFirebaseNotification
            , INotificationTopicService iNotificationTopicService
            , IUserPreferences iUserPreferences)
        {
            this.iFirebaseMessagingHelper = iFirebaseMessagingHelper ?? throw new ArgumentNullException(nameof(iFirebaseMessagingHelper));
            this.iFirebaseNotification = iFirebaseNotification ?? throw new ArgumentNullException(nameof(iFirebaseNotification));
            this.iNotificationTopicService = iNotificationTopicService ?? throw new ArgumentNullException(nameof(INotificationTopicService));
            this.iUserPreferences = iUserPreferences ?? throw new ArgumentNullException(nameof(iUserPreferences));
        }

        /// <summary>
        /// Nothing happens when the topic list is null or empty. A signed-out or non-premium user
        /// is unsubscribed from every returned topic. A premium user is subscribed to topics whose
        /// IsActive is set and unsubscribed from the rest. Calls run one after another and are not
        /// caught, so one failure stops the loop and leaves later topics unchanged.
        /// </summary>
        public async Task LoadFeatureAsync(User user)
        {
            var notificationTopics = iNotificationTopicService.GetActiveNotificationTopics();

            if (notificationTopics.IsNullOrEmpty())
            {
                return;
            }

            // A null user is treated exactly like a non-premium one.
            if (user == null || !user.IsPremium)
            {
                foreach (var notificationTopic in notificationTopics)
                {
                    await iFirebaseNotification.UnsubscribeAsync(notificationTopic.Id);
                }
            }
            else
            {
                foreach (var notificationTopic in notificationTopics)
                {
                    if (notificationTopic.IsActive)
                    {
                        await iFirebaseNotification.SubscribeAsync(notificationTopic.Id);
                    }
                    else
                    {
                        await iFirebaseNotification.UnsubscribeAsync(notificationTopic.Id);
                    }
                }
            }
        }
    }
}
