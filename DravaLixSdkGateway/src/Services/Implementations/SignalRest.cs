/*
 * Reads trades and insight messages from the gateway. Both public methods go through SendGetAsync,
 * which builds a fresh request message so that a per-call Bearer token can be set without touching
 * the HttpClient's default headers shared by every call. The insights route also takes a query
 * built by GetQueryString. Errors inside the try blocks are logged under the method's name and end
 * as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Threading.Tasks;
using DravaLix.Sdk.Gateway.Options;
using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Requests;
using DravaLix.Sdk.Gateway.Services.Responses;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace DravaLix.Sdk.Gateway.Services.Implementations
{
    /// <summary>
    /// Client for the trading signals: open trades and the insight messages. A user access token,
    /// when given, replaces the gateway key as the request's Bearer authorization. Failures are
    /// logged and return null.
    /// </summary>
    public class SignalRest : ISignalRest
    {
        private readonly HttpClient httpClient;
        private readonly ILogger<SignalRest> iLogger;

        public SignalRest(HttpClient httpClient, IOptionsMonitor<GatewayOptions> options, ILogger<SignalRest> iLogger)
        {
            this.httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            if (options == null) { throw new ArgumentNullException(nameof(options)); }
            this.httpClient.BaseAddress = new Uri(options.CurrentValue.Server);
            this.httpClient.DefaultRequestHeaders.Add("Authorization", options.CurrentValue.AuthHeader);
        }

        /// <summary>
        /// With no token, or a blank one, the request carries only the default authorization header
        /// set in the constructor.
        /// </summary>
        public async Task<IEnumerable<TradeResponse>> GetTradeAsync(string culture, string userAccessToken = null)
        {
            try
            {
                HttpResponseMessage response = await SendGetAsync($"/api/v1.0/{culture}/signal/trades", userAccessToken, "Get Trades");
                response.EnsureSuccessResponse(HttpStatusCode.NotFound);
                return JsonSerializer.Deserialize<IEnumerable<TradeResponse>>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                iLogger.LogError(e, nameof(GetTradeAsync));
                return null;
            }
        }

        public async Task<IEnumerable<SignalMessageResponse>> GetInsightsByFilterAsync(string userAccessToken, InsightsFilterRequest request)
        {
            // A null filter throws outside the try block, so the caller sees the exception rather
            // than a logged null.
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            try
            {
                // The query always holds at least the paging values and the trades flag, so the
                // "?" never stands alone.
                HttpResponseMessage response = await SendGetAsync($"/api/v1.0/signal/insights?{GetQueryString(request)}", userAccessToken, "Get Insights");
                response.EnsureSuccessResponse(HttpStatusCode.NotFound);
                return JsonSerializer.Deserialize<IEnumerable<SignalMessageResponse>>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                iLogger.LogError(e, nameof(GetInsightsByFilterAsync));
                return null;
            }
        }

        private Task<HttpResponseMessage> SendGetAsync(string url, string userAccessToken, string actionName)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, url);
            // Empty or whitespace tokens are skipped, which leaves the client's default header in
            // force.
            if (!string.IsNullOrWhiteSpace(userAccessToken))
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", userAccessToken);
            }

            return httpClient.SendAsync(request, actionName);
        }

        /// <summary>
        /// Paging and the trades flag always go; each market, category and topic repeats its key,
        /// for example "onlyTrades=false&amp;offset=0&amp;limit=20&amp;markets=Forex&amp;markets=Crypto".
        /// </summary>
        private static string GetQueryString(InsightsFilterRequest request)
        {
            var predicates = new List<string>
            {
                $"onlyTrades={request.OnlyTrades.ToString().ToLowerInvariant()}",
                $"offset={request.Offset}",
                $"limit={request.Limit}"
            };

            // Market and category values are escaped, so a value such as "S&P 500" goes as
            // "S%26P%20500" and its ampersand does not split the query. A null list adds nothing.
            predicates.AddRange(request.Markets?.Select(x => $"markets={Uri.EscapeDataString(x)}") ?? Enumerable.Empty<string>());
            predicates.AddRange(request.Categories?.Select(x => $"categories={Uri.EscapeDataString(x)}") ?? Enumerable.Empty<string>());
            predicates.AddRange(request.Topics?.Select(x => $"topics={x}") ?? Enumerable.Empty<string>());

            // The pairs are joined with "&" in list order: the three fixed pairs, then markets,
            // categories and topics.
            return string.Join("&", predicates);
        }
    }
}
