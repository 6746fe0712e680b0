/*
 * Reads signal strategies from the gateway under one route prefix. Each public method only builds
 * its route and label and hands them to the generic GetAsync. GetAsync sends the request, checks
 * the status, deserializes the body into the requested type, and on any exception logs under that
 * label and returns null. The constructor sets the base address and authorization header on the
 * injected HttpClient.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using DravaLix.Sdk.Gateway.Options;
using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Responses;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace DravaLix.Sdk.Gateway.Services.Implementations
{
    /// <summary>
    /// Client for the signal strategies: the list with stats, and per strategy its detail, stats and
    /// performance history. Failures are logged and return null.
    /// </summary>
    public class StrategySignalsRest : IStrategySignalsRest
    {
        /// <summary>
        /// Every route of this client starts here, and the id methods append "/{id}", then "/stats"
        /// or "/performance".
        /// </summary>
        private const string StrategyEndpoint = "/api/v1.0/strategy";

        private readonly HttpClient httpClient;
        private readonly ILogger<StrategySignalsRest> iLogger;

        public StrategySignalsRest(HttpClient httpClient, IOptionsMonitor<GatewayOptions> options, ILogger<StrategySignalsRest> iLogger)
        {
            this.httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            if (options == null) { throw new ArgumentNullException(nameof(options)); }
            this.httpClient.BaseAddress = new Uri(options.CurrentValue.Server);
            this.httpClient.DefaultRequestHeaders.Add("Authorization", options.CurrentValue.AuthHeader);
        }

        public Task<IEnumerable<StrategyStatsSimpleResponse>> GetAsync()
        {
            return GetAsync<IEnumerable<StrategyStatsSimpleResponse>>(StrategyEndpoint, "Get Strategies");
        }

        public Task<StrategyDetailSimpleResponse> GetStrategyDetailByIdAsync(string strategyId)
        {
            // The id goes into the route as given.
            return GetAsync<StrategyDetailSimpleResponse>($"{StrategyEndpoint}/{strategyId}", "Get Strategy Detail");
        }

        public Task<StrategyStatsSimpleResponse> GetStrategyStatsByIdAsync(string strategyId)
        {
            return GetAsync<StrategyStatsSimpleResponse>($"{StrategyEndpoint}/{strategyId}/stats", "Get Strategy Stats");
        }

        public Task<IEnumerable<StrategyPerformanceStatsResponse>> GetPerformanceStatsByIdAsync(string strategyId)
        {
            return GetAsync<IEnumerable<StrategyPerformanceStatsResponse>>($"{StrategyEndpoint}/{strategyId}/performance", "Get Strategy Performance");
        }

        /// <summary>
        /// The class constraint lets the catch block return null for any response type.
        /// </summary>
        private async Task<T> GetAsync<T>(string url, string actionName) where T : class
        {
            try
            {
                HttpResponseMessage response = await httpClient.GetAsync(url, actionName);
                response.EnsureSuccessResponse(HttpStatusCode.NotFound);
                // A JSON null body also yields null, so callers cannot tell it from a failure by
                // the result alone.
                return JsonSerializer.Deserialize<T>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                // The log entry carries the action label, such as "Get Strategy Stats", so each
                // route is told apart in the log.
                iLogger.LogError(e, actionName);
                return null;
            }
        }
    }
}
