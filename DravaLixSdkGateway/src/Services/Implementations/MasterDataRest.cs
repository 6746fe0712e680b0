/*
 * Fetches a culture's tag list from the gateway server set in GatewayOptions, sending the
 * configured authorization header with each call. The constructor reads the options once and
 * writes the base address and header onto the injected HttpClient, so every later request of this
 * instance uses them.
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
    /// Client for master data: the tags of a culture. Failures are logged and return null.
    /// </summary>
    public class MasterDataRest : IMasterDataRest
    {
        private readonly HttpClient httpClient;
        private readonly ILogger<MasterDataRest> iLogger;

        public MasterDataRest(HttpClient httpClient, IOptionsMonitor<GatewayOptions> options, ILogger<MasterDataRest> iLogger)
        {
            this.httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            if (options == null) { throw new ArgumentNullException(nameof(options)); }
            // Server must be an absolute URI. The route begins with a slash, so it replaces any
            // path in Server instead of extending it.
            this.httpClient.BaseAddress = new Uri(options.CurrentValue.Server);
            this.httpClient.DefaultRequestHeaders.Add("Authorization", options.CurrentValue.AuthHeader);
        }

        public async Task<IEnumerable<TagResponse>> GetTagAsync(string cultureName)
        {
            try
            {
                HttpResponseMessage response = await httpClient.GetAsync($"/api/v1.0/{cultureName}/masterdata/tags", "Get Tags");
                response.EnsureSuccessResponse(HttpStatusCode.NotFound);
                // The tags arrive wrapped in an object, so a JSON null body gives a null model and
                // the method returns null, as it does on failure.
                TagListResponse model = JsonSerializer.Deserialize<TagListResponse>(await response.Content.ReadAsStringAsync());
                return model?.Tags;
            }
            catch (Exception e)
            {
                iLogger.LogError(e, nameof(GetTagAsync));
                return null;
            }
        }
    }
}
