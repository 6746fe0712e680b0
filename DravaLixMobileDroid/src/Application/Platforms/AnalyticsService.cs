/*
 * Keeps the user properties in one dictionary that the setters write through SetProperty and
 * LogEvent reads, both under the sync lock, so setters and events may run on different threads.
 * Every tracking call ends in LogEvent, which copies the properties under the lock, lays the
 * event's own values over them and sends the merged set outside the lock. Initialize reports
 * app_open the same way.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using Microsoft.AppCenter.Analytics;
using System.Collections.Generic;

namespace DravaLix.Mobile.Droid.Application.Platforms
{
    /// <summary>
    /// Sends screens and events to the analytics service; each event carries the user properties
    /// set so far (user, paywall count, notifications).
    /// </summary>
    public class AnalyticsService : IAnalyticsService
    {
        private readonly Dictionary<string, string> userProperties = new Dictionary<string, string>();
        private readonly object sync = new object();

        public void Initialize()
        {
            LogEvent("app_open");
        }

        public void TrackScreen(string screenName)
        {
            LogEvent("screen_view", new Dictionary<string, string> { ["screen_name"] = screenName });
        }

        public void TrackScreen(string screenName, string contentType, string authorName, string companyName)
        {
            LogEvent("screen_view", new Dictionary<string, string>
            {
                ["screen_name"] = screenName,
                ["content_type"] = contentType,
                ["author_name"] = authorName,
                ["company_name"] = companyName
            });
        }

        public void LogEvent(string eventName, Dictionary<string, string> dictionary = null)
        {
            // A fresh dictionary per event, so the one sent is never the shared userProperties.
            var properties = new Dictionary<string, string>();
            lock (sync)
            {
                foreach (var property in userProperties)
                    properties[property.Key] = property.Value;
            }

            // Event values are copied after the user properties, so on a shared key the event
            // wins: a stored user_id "42" and an event user_id "7" send "7".
            if (dictionary != null)
            {
                foreach (var property in dictionary)
                    properties[property.Key] = property.Value;
            }

            Analytics.TrackEvent(eventName, properties);
        }

        public void SetUser(User user)
        {
            // A null user gives null for both values, which removes the properties, as ResetUser
            // does.
            SetProperty("user_id", user?.Id.ToString());
            SetProperty("is_premium", user?.IsPremium.ToString());
        }

        public void SetPayWalledContent(int freeRemainingArticles)
        {
            SetProperty("free_remaining_articles", freeRemainingArticles.ToString());
        }

        public void ResetUser()
        {
            SetProperty("user_id", null);
            SetProperty("is_premium", null);
        }

        public void SetNotificationsEnabled(bool isEnabled)
        {
            SetProperty("notifications_enabled", isEnabled.ToString());
        }

        private void SetProperty(string name, string value)
        {
            lock (sync)
            {
                // Null means unset: the key is dropped rather than sent with no value.
                if (value == null)
                    userProperties.Remove(name);
                else
                    userProperties[name] = value;
            }
        }
    }
}
