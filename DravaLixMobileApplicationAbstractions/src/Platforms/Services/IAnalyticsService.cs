/*
 * Analytics contract covering initialization, screen tracking with optional content details, named
 * events with string parameters, user identity, paywall count and notification state.
 */
using System.Collections.Generic;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Abstractions.Platforms.Services
{
    public interface IAnalyticsService
    { 
        void Initialize();
        void TrackScreen(string screenName);
        void TrackScreen(string screenName, string contentType, string authorName, string companyName);
        /// <summary>
        /// The parameter dictionary defaults to null, so an event can be logged with just its name.
        /// </summary>
        void LogEvent(string eventName, Dictionary<string, string> dictionary = null);
        void SetUser(User user);
        void SetPayWalledContent(int freeRemainingArticles);
        void ResetUser();
        void SetNotificationsEnabled(bool isEnabled);
    }
}
