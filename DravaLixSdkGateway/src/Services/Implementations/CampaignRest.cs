/*
 * Loads campaign settings from the gateway. The server returns a JSON array, only its first
 * element is used, and the visitor-country response header is copied onto that element when the
 * header is present. The constructor configures the HttpClient once, and any failure is logged and
 * reported as null.
 */
using System;
using System.Linq;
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
    public class CampaignRest:ICampaignRest
    {
        private readonly HttpClient httpClient;
        private readonly ILogger<CampaignRest> iLogger;

        public CampaignRest(HttpClient httpClient, IOptionsMonitor<GatewayOptions> options, ILogger<CampaignRest> iLogger)
        {
            this.httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            if (options == null) { throw new ArgumentNullException(nameof(options)); }
            this.httpClient.BaseAddress = new Uri(options.CurrentValue.Server);
            this.httpClient.DefaultRequestHeaders.Add("Authorization", options.CurrentValue.AuthHeader);
        }

        public async Task<CampaignSettingsResponse> GetAsync()
        {
            try
            {
                // The trailing slash is part of the path that is sent. The leading slash drops any
                // path carried by the configured server address.
                var response = await httpClient.GetAsync("/api/configuration/campaign/", "Get Campaign");
                response.EnsureSuccessResponse(HttpStatusCode.NotFound);
                // Only the first array element is kept, and an empty array yields null from
                // FirstOrDefault.
                var result = JsonSerializer.Deserialize<System.Collections.Generic.List<CampaignSettingsResponse>>(await response.Content.ReadAsStringAsync()).FirstOrDefault();
                // The header is read from the response headers, not the content headers, and only
                // its first value is kept.
                if (response.Headers.TryGetValues("visitor-country", out var headerValues))
                {
                    result.VisitorCountry = headerValues.FirstOrDefault();
                }
                return result;
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, nameof(GetAsync));
                return null;
            }
        }
    }
}
