/*
 * Reads the paywall and subscription configuration from the gateway over HTTP. The constructor
 * points the shared HttpClient at the configured server and adds the Authorization header once, so
 * both getters can send relative paths. Each getter sends a GET, checks the status, reads the body
 * as a string and deserializes it into its response type. Any exception is logged under the
 * method's name and converted to a null result.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using DravaLix.Sdk.Gateway.Options;
using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Responses;
using System;
using System.Net;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using Macross.Json.Extensions;

namespace DravaLix.Sdk.Gateway.Services.Implementations
{
    public class ConfigurationRest : IConfigurationRest
    {
        private readonly HttpClient httpClient;
        private readonly ILogger<ConfigurationRest> iLogger;

        /// <summary>
        /// This has no trailing slash, so "/paywall" is appended directly to give
        /// "/api/configuration/paywall".
        /// </summary>
        private const string ConfigurationEndpoint = "/api/configuration";

        public ConfigurationRest(HttpClient httpClient, 
                                ILogger<ConfigurationRest> iLogger,
                                IOptionsMonitor<GatewayOptions> iGatewayOptions)
        {
            this.httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));

            if (iGatewayOptions == null)
                throw new ArgumentNullException(nameof(iGatewayOptions));

            // Settings must be in place before any request, because HttpClient rejects changes to
            // BaseAddress after one has been sent.
            this.httpClient.BaseAddress = new Uri(iGatewayOptions.CurrentValue.Server);
            this.httpClient.DefaultRequestHeaders.Add("Authorization", iGatewayOptions.CurrentValue.AuthHeader);
        }

        public async Task<PayWallResponse> GetPayWallAsync()
        {
            try
            {
                var response = await httpClient.GetAsync(ConfigurationEndpoint + "/paywall");
                response.EnsureSuccessResponse(HttpStatusCode.NotFound);

                string contentString = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<PayWallResponse>(contentString);
            }
            catch (Exception e)
            {
                iLogger.LogError(e, nameof(GetPayWallAsync));
                // Null means the request, the status check or the deserialization failed, so
                // callers must handle it.
                return null;
            }
        }

        public async Task<SubscriptionResponse> GetSubscriptionsAsync()
        {
            try
            {
                // The full path is written out here, but it has the same prefix as
                // ConfigurationEndpoint.
                var response = await httpClient.GetAsync("/api/configuration/subscriptions");
                response.EnsureSuccessResponse(HttpStatusCode.NotFound);

                string contentString = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<SubscriptionResponse>(contentString);
            }
            catch (Exception e)
            {
                iLogger.LogError(e, nameof(GetSubscriptionsAsync));
                return null;
            }
        }
    }
}
