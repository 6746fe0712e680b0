#region Using Directives

using DravaLix.Framework.Abstractions.PerformanceMonitoring;
using DravaLix.Framework.Abstractions.Services;

#endregion

namespace System.Net.Http;

/// <summary>
///     Represents a <see cref="HttpClient" /> extension methods.
/// </summary>
public static class HttpClientExtensions
{
    /// <summary>
    ///     The I performance monitoring
    /// </summary>
    private static readonly IPerformanceMonitoring iPerformanceMonitoring;

    /// <summary>
    ///     Initializes the <see cref="HttpClientExtensions" /> class.
    /// </summary>
    static HttpClientExtensions()
    {
        // Resolved once when the type first loads; if the locator returns null, every extension
        // here fails with a type initialization exception, not just the first call.
        iPerformanceMonitoring = ServiceLocator.Resolve<IPerformanceMonitoring>() ?? throw new ArgumentNullException(nameof(IPerformanceMonitoring));
    }

    /// <summary>
    ///     This method sends an <see cref="HttpMethod.Get" /> request to the specified Uri and returns the response.
    /// </summary>
    /// <param name="httpClient">The <see cref="HttpClient" /> source instance.</param>
    /// <param name="path">The path.</param>
    /// <param name="actionName">Name of the action.</param>
    /// <returns>The return task from the asynchronious operation.</returns>
    public static async Task<HttpResponseMessage> GetAsync(this HttpClient httpClient, string path, string actionName)
    {
        // The composed URL only goes into the log text; the request itself still uses the relative
        // path against BaseAddress.
        var url = GetUrl(httpClient, path);
        // The log label carries the monitor's log level, the action name and the target URL, so
        // entries can be grouped per action.
        return await iPerformanceMonitoring.TrackActionByLogLevelAsync($"[{iPerformanceMonitoring.LogLevel.ToString()}] -- ({actionName})-To URL: [{url}]", async () => await httpClient.GetAsync(path));
    }

    /// <summary>
    ///     This method sends an <see cref="HttpMethod.Post" /> request to the specified Uri containing the value of the provided content parameter as an asynchronous operation.
    /// </summary>
    /// <param name="httpClient">The <see cref="HttpClient" /> source instance.</param>
    /// <param name="path">The path.</param>
    /// <param name="content">The HTTP request content sent to the server.</param>
    /// <param name="actionName">Name of the action.</param>
    /// <returns>The return task from the asynchronious operation.</returns>
    public static async Task<HttpResponseMessage> PostAsync(this HttpClient httpClient, string path, HttpContent content, string actionName)
    {
        var url = GetUrl(httpClient, path);
        // The serialized content is written into the log message, so whatever the body holds
        // appears in the logs as well.
        return await iPerformanceMonitoring.TrackActionByLogLevelAsync($"[{iPerformanceMonitoring.LogLevel.ToString()}] -- ({actionName}-{content.ToJson()})-To URL: [{url}]", async () => await httpClient.PostAsync(path, content));
    }

    /// <summary>
    ///     This method sends the provided <see cref="HttpRequestMessage" /> as an asynchronous operation.
    /// </summary>
    /// <param name="httpClient">The <see cref="HttpClient" /> source instance.</param>
    /// <param name="httpRequest">The HTTP Request message.</param>
    /// <param name="actionName">Name of the action.</param>
    /// <returns>The return task from the asynchronious operation.</returns>
    public static async Task<HttpResponseMessage> SendAsync(this HttpClient httpClient, HttpRequestMessage httpRequest, string actionName)
    {
        var urlBase = httpClient.BaseAddress;
        // Base address and request URI are joined as plain text, so an absolute RequestUri is
        // logged twice over; this string is only for logging.
        var url = string.Format("{0}{1}", urlBase, httpRequest.RequestUri);
        return await iPerformanceMonitoring.TrackActionByLogLevelAsync($"[{iPerformanceMonitoring.LogLevel.ToString()}] -- ({actionName})-To URL: [{url}]", async () => await httpClient.SendAsync(httpRequest));
    }

    /// <summary>
    ///     Gets the URL.
    /// </summary>
    /// <param name="httpClient">The HTTP client.</param>
    /// <param name="path">The path.</param>
    /// <returns>The url for request.</returns>
    private static string? GetUrl(HttpClient httpClient, string path)
    {
        var url = $"{httpClient.BaseAddress}{path}";
        return url.Replace(".com//", ".com/");
    }
}
