using System.Collections.Generic;

namespace DravaLix.Framework.Abstractions.AnalyticsSDK
{
    /// <summary>
    /// An analytics backend that events are sent to.
    /// </summary>
    public interface IAnalyticsSdk
    {
        void LogEvent(string name, IDictionary<string, string> parameters = null);
    }
}
