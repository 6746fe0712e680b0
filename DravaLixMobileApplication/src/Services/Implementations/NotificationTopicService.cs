/*
 * Combines the notification topics set in application options with per-topic on/off flags kept in
 * user preferences. Reads copy each stored flag onto the topic's IsActive. A write adds or
 * replaces one flag and stores a new preference object on the main thread without waiting.
 */
using DravaLix.Framework.Abstractions.MainThread;
using DravaLix.Framework.Abstractions.Preferences.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class NotificationTopicService : INotificationTopicService
    {
        private readonly ILogger<NotificationTopicService> iLogger;
        private readonly IOptionsMonitor<ApplicationOptions> iApplicationOptions;
        private readonly IUserPreferences iUserPreferences;
        private readonly IMainThread iMainThread;

        public NotificationTopicService(ILogger<NotificationTopicService> iLogger, IOptionsMonitor<ApplicationOptions> iApplicationOptions, IUserPreferences iUserPreferences, IMainThread iMainThread)
        {
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            this.iApplicationOptions = iApplicationOptions ?? throw new ArgumentNullException(nameof(iApplicationOptions));
            this.iUserPreferences = iUserPreferences ?? throw new ArgumentNullException(nameof(iUserPreferences));
            this.iMainThread = iMainThread ?? throw new ArgumentNullException(nameof(iMainThread));

            // Creates an empty preference object when none is stored, so the methods below can
            // reach its Values without checking the preference first.
            this.iUserPreferences.NotificationUpdateActivationPreference ??= new NotificationUpdateActivationPreference();
        }

        public IEnumerable<NotificationTopic> GetActiveNotificationTopics()
        {
            IEnumerable<NotificationTopic> notificationTopics = iApplicationOptions.CurrentValue.SupportedNotificationTopics;

            foreach (NotificationTopic item in notificationTopics)
            {
                // Topics with no stored flag count as active. IsActive is set on the configured
                // topic objects only as the caller enumerates the sequence.
                item.IsActive = iUserPreferences.NotificationUpdateActivationPreference.Values.GetValueOrDefault(item.Id, true);
                yield return item;
            }
        }

        public NotificationTopic GetNotificationTopic(string topicId)
        {
            // A topic is returned only after a flag has been stored for it. For example, a
            // configured topic with no entry in Values yields null here, while
            // GetActiveNotificationTopics reports it as active.
            bool isChecked = iUserPreferences.NotificationUpdateActivationPreference!.Values!.TryGetValue(topicId, out bool value);
            if (!isChecked)
            {
                return null;
            }

            NotificationTopic topic = iApplicationOptions.CurrentValue.SupportedNotificationTopics.FirstOrDefault(x => x.Id == topicId);
            if (topic is null)
            {
                return null;
            }

            topic.IsActive = value;
            return topic;
        }

        public void UpdateActiveNotificationItem(string id, bool isActive)
        {
            try
            {
                // Starts from the stored dictionary, or from a new one when none exists, then sets
                // or overwrites the entry for id.
                Dictionary<string, bool> currentActiveNotifications = iUserPreferences!.NotificationUpdateActivationPreference!.Values ?? new Dictionary<string, bool>();

                currentActiveNotifications[id] = isActive;

                // A background task, not awaited, makes the assignment on the main thread, so the
                // method returns before the write and exceptions inside that task do not reach the
                // catch below.
                _ = Task.Run(() => iMainThread.InvokeOnMainThreadAsync(() => iUserPreferences.NotificationUpdateActivationPreference = new NotificationUpdateActivationPreference
                {
                    Values = currentActiveNotifications
                }));
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, nameof(UpdateActiveNotificationItem) + " method");
            }
        }
    }
}
