/*
 * Fetches the broker list from the gateway server as JSON, using an HttpClient that the
 * constructor points at the configured server and gives an Authorization header. GetAsync is
 * virtual and the fields are protected, so a subclass can replace or reuse the call. Any exception
 * during the request or parsing is logged and turned into a null result.
 */
using System;
using System.Collections.Generic;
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
    public class BrokersRest:IBrokersRest
    {
        protected readonly HttpClient httpClient;
        protected readonly ILogger<PostRest> iLogger;

        /// <summary>
        /// Options are read once, from CurrentValue at construction, so later option changes never
        /// reach this instance. HttpClient refuses a BaseAddress change after it has sent a
        /// request, so the injected client must not have been used yet.
        /// </summary>
        public BrokersRest(HttpClient httpClient, IOptionsMonitor<GatewayOptions> options, ILogger<PostRest> iLogger)
        {
            this.httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            if (options == null) { throw new ArgumentNullException(nameof(options)); }
            this.httpClient.BaseAddress = new Uri(options.CurrentValue.Server);
            this.httpClient.DefaultRequestHeaders.Add("Authorization", options.CurrentValue.AuthHeader);
        }

        public virtual async Task<IEnumerable<BrokerResponse>> GetAsync()
        {
            try
            {
                // The leading slash makes this path replace any path part of the configured server
                // address, keeping only its scheme and host.
                HttpResponseMessage response = await httpClient.GetAsync("/api/v1.0/en/broker", "Get Brokers");
                response.EnsureSuccessResponse(System.Net.HttpStatusCode.NotFound);
                return JsonSerializer.Deserialize<IEnumerable<BrokerResponse>>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                iLogger.LogError(e, nameof(GetAsync));
                // Null here stands for every failure, from the status check through malformed
                // JSON.
                return null;
            }
        }
    }
}
