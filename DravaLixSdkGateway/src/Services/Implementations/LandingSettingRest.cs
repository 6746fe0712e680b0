/*
 * Fetches the landing settings object from the gateway and stamps it with the visitor country
 * taken from a response header. The constructor configures the injected HttpClient once from the
 * options. BasicSettingsAsync then issues one GET, checks the status, deserializes the body and
 * adds the country. Any exception is logged and turns into null.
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

    public class LandingSettingRest : ILandingSettingsRest
    {
        private readonly HttpClient httpClient;
        private readonly ILogger<LandingSettingRest> iLogger;
        /// <summary>
        /// The leading slash resolves this path against the configured server's host and replaces
        /// any path in the server address.
        /// </summary>
        private const string LandingSettingEndpoint = "/api/configuration/landing/";
        /// <summary>
        /// Name of the response header that supplies VisitorCountry.
        /// </summary>
        private const string VisitorCountry = "visitor-country";

        public LandingSettingRest(HttpClient httpClient, ILogger<LandingSettingRest> iLogger, IOptionsMonitor<GatewayOptions> iGatewayOptions) {

            this.httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));

            if (iGatewayOptions == null) { throw new ArgumentNullException(nameof(iGatewayOptions)); }

            this.httpClient.BaseAddress = new Uri(iGatewayOptions.CurrentValue.Server);
            this.httpClient.DefaultRequestHeaders.Add("Authorization", iGatewayOptions.CurrentValue.AuthHeader);
        }

        public async Task<LandingSettingResponse> BasicSettingsAsync()
        {
            try
            {
                var response = await httpClient.GetAsync(LandingSettingEndpoint, "Get Basic Settings");
                response.EnsureSuccessResponse(HttpStatusCode.NotFound);
                var result = JsonSerializer.Deserialize<LandingSettingResponse>(await response.Content.ReadAsStringAsync());
                // The null check covers a body of JSON null, which deserializes to null. The
                // header is then skipped, and null is returned without logging.
                if (result !=null && response.Headers.TryGetValues(VisitorCountry, out var headerValues))
                {
                    // Only the first header value is used.
                    result.VisitorCountry = headerValues.FirstOrDefault();
                }
                return result;
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, nameof(BasicSettingsAsync));
                return null;
            }
        }

    }
}
