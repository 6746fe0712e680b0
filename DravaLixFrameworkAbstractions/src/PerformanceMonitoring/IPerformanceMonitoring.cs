using DravaLix.Framework.Abstractions.Logging;

namespace DravaLix.Framework.Abstractions.PerformanceMonitoring
{
    /// <summary>
    /// Traces the duration of HTTP calls. StartTracking returns an opaque handle (null when the
    /// trace could not start) that is handed back to StopTracking with the response.
    /// </summary>
    public interface IPerformanceMonitoring
    {
        object StartTracking(HttpRequestMessage request, string actionName);

        object StartTracking(string absoluteUri, string actionName);

        void StopTracking(object traceObject, HttpResponseMessage response);

        /// <summary>
        /// Level the monitor reports at; None runs the tracked actions without a trace.
        /// </summary>
        LogLevel LogLevel => LogLevel.Information;

        /// <summary>
        /// Runs the HTTP action inside a trace named after actionName. The trace stops with the
        /// response, or with null when the action throws; the exception still reaches the caller.
        /// </summary>
        async Task<HttpResponseMessage> TrackActionByLogLevelAsync(string actionName, Func<Task<HttpResponseMessage>> action)
        {
            if (action is null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            if (LogLevel == LogLevel.None)
            {
                return await action();
            }

            var trace = StartTracking(actionName, actionName);
            HttpResponseMessage response = null;
            try
            {
                response = await action();
                return response;
            }
            finally
            {
                StopTracking(trace, response);
            }
        }
    }
}
