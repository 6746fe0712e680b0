/*
 * Notification topic contract: list active topics, switch one on or off by id, and fetch one by
 * topic id.
 */
using System.Collections.Generic;
using DravaLix.Mobile.Application.Abstractions.Options;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface INotificationTopicService
    {
        IEnumerable<NotificationTopic> GetActiveNotificationTopics();
        void UpdateActiveNotificationItem(string id, bool isActive);
        NotificationTopic GetNotificationTopic(string topicId);
    }
}
