using System.Collections.Generic;
using DravaLix.Framework.Abstractions.AnalyticScreenMapper;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;

namespace DravaLix.Mobile.MVVM.AnalyticsScreen
{
    /// <summary>
    /// Shared entry point for analytics from view models; forwards to the registered
    /// IAnalyticsService and names screens through IAnalyticScreenMapper.
    /// </summary>
    public class Analytics
    {
        public static Analytics Current { get; } = new Analytics();

        private IAnalyticsService Service => ServiceLocator.Resolve<IAnalyticsService>();

        public void Init() => Service?.Initialize();

        /// <summary>
        /// With isViewModelName the name is a view model type name, mapped to its screen name
        /// first; a view model with no screen name is not reported.
        /// </summary>
        public void TrackScreen(string screenName, bool isViewModelName = false)
        {
            if (isViewModelName)
                screenName = ServiceLocator.Resolve<IAnalyticScreenMapper>()?.Convert(screenName);

            if (!string.IsNullOrEmpty(screenName))
                Service?.TrackScreen(screenName);
        }

        /// <summary>
        /// Reports a content page under the screen name of its view model.
        /// </summary>
        public void TrackContent(string viewModelName, string contentType, string authorName, string companyName)
        {
            var screenName = ServiceLocator.Resolve<IAnalyticScreenMapper>()?.Convert(viewModelName);

            if (!string.IsNullOrEmpty(screenName))
                Service?.TrackScreen(screenName, contentType, authorName, companyName);
        }

        public void LogEvent(string eventName, Dictionary<string, string> parameters = null) => Service?.LogEvent(eventName, parameters);

        public void SetUser(User user) => Service?.SetUser(user);

        /// <summary>
        /// Premium users read without limit, so only free readers report their remaining count.
        /// </summary>
        public void SetPayWalledContent(bool isPremiumUser, int freeRemainingArticles)
        {
            if (!isPremiumUser)
                Service?.SetPayWalledContent(freeRemainingArticles);
        }

        public void OpenArticleFromTag() => LogEvent("open_article_from_tag");
    }
}
