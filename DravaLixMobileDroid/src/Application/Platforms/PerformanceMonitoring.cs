/*
 * Records Firebase Performance traces for URL requests on Android. StartTracking creates and
 * starts a trace named after the action with a "url" attribute and returns it as an opaque object,
 * or null if Firebase throws. The caller hands that object back to StopTracking, which adds the
 * HTTP status code and stops the trace. Tracking failures are logged rather than rethrown.
 */
using System.Net.Http;

using Microsoft.Extensions.Logging;

using DravaLix.Framework.Abstractions.PerformanceMonitoring;

namespace DravaLix.Mobile.Droid.Application.Platforms
{
    public class PerformanceMonitoring
        : IPerformanceMonitoring
    {
        #region Services

        private readonly ILogger<PerformanceMonitoring> iLogger;

        #endregion

        #region Constructor

        public PerformanceMonitoring(ILogger<PerformanceMonitoring> iLogger)
        {
            this.iLogger = iLogger ?? throw new System.ArgumentNullException(nameof(iLogger));
        }

        #endregion

        #region IPerformanceMonitoring Members

        /// <summary>
        /// Uses the request's absolute URI as the "url" attribute; the returned object is only
        /// meaningful to StopTracking.
        /// </summary>
        public object StartTracking(HttpRequestMessage request, string actionName)
        {
            try
            {
                Firebase.Perf.Metrics.Trace trace = Firebase.Perf.FirebasePerformance.Instance.NewTrace(actionName);
                trace.PutAttribute("url", request.RequestUri.AbsoluteUri);
                trace.Start();

                return trace;
            }
            catch (System.Exception e)
            {
                this.iLogger.LogError(
                    $"URL performance tracking failed [Start]: {request.RequestUri.AbsoluteUri} - {e.Message}");
                return null;
            }
        }

        /// <summary>
        /// Same as the request overload, for callers that only hold the URI string.
        /// </summary>
        public object StartTracking(string absoluteUri, string actionName)
        {
            try
            {
                Firebase.Perf.Metrics.Trace trace = Firebase.Perf.FirebasePerformance.Instance.NewTrace(actionName);
                trace.PutAttribute("url", absoluteUri);
                trace.Start();

                return trace;
            }
            catch (System.Exception e)
            {
                this.iLogger.LogError(
                    $"URL performance tracking failed [Start]: {absoluteUri} - {e.Message}");
                return null;
            }
        }

        public void StopTracking(object traceObject, HttpResponseMessage response)
        {
            // Anything that is not a Trace, including the null returned after a failed start, is
            // silently ignored.
            if (traceObject is Firebase.Perf.Metrics.Trace == false)
                return;

            var trace = (Firebase.Perf.Metrics.Trace)traceObject;

            try
            {
                // The status is stored as its integer text, e.g. HttpStatusCode.NotFound becomes
                // "404"; with a null response the trace stops without this attribute.
                if (response != null)
                    trace.PutAttribute("statusCode", ((int)response.StatusCode).ToString());

                trace.Stop();
            }
            catch (System.Exception e)
            {
                this.iLogger.LogError(
                    $"URL performance tracking failed [Stop]: {response.RequestMessage.RequestUri.AbsoluteUri} - {e.Message}");
            }
        }

        #endregion
    }
}
