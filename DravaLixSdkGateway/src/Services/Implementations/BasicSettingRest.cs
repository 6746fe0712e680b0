/*
 * Fetches the basic configuration settings over HTTP. The constructor points the injected
 * HttpClient at the configured server and adds the Authorization header, so requests can use a
 * relative endpoint. BasicSettingsAsync then sends a GET, checks the response status and
 * deserializes the JSON body. Any exception in that path is logged and turned into a null result
 * instead of reaching the caller.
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
    public class BasicSettingRest : IBasicSettingsRest
    {
        private readonly HttpClient httpClient;
        private readonly ILogger<BasicSettingRest> iLogger;

        private const string BasicSettingEndpoint = "/api/configuration/basic/";

        public BasicSettingRest(HttpClient httpClient, 
                                ILogger<BasicSettingRest> iLogger,
                                IOptionsMonitor<GatewayOptions> iGatewayOptions)
        {
            this.httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));

            if (iGatewayOptions == null)
                throw new ArgumentNullException(nameof(iGatewayOptions));

            // The options are read once through CurrentValue, so later option changes do not reach
            // this client. BaseAddress must be set before the first request, because HttpClient
            // rejects property changes after one has been sent.
            this.httpClient.BaseAddress = new Uri(iGatewayOptions.CurrentValue.Server);
            this.httpClient.DefaultRequestHeaders.Add("Authorization", iGatewayOptions.CurrentValue.AuthHeader);
        }

        public async Task<BasicSettingResponse> BasicSettingsAsync()
        {
            try
            {
                var response = await httpClient.GetAsync(BasicSettingEndpoint);
                // Anything this check throws falls into the catch below and becomes a null result.
                response.EnsureSuccessResponse(HttpStatusCode.NotFound);

                string contentString = await response.Content.ReadAsStringAsync();
                // A body of literal JSON null also yields null, and a malformed body throws a
                // JsonException that the catch handles.
                return JsonSerializer.Deserialize<BasicSettingResponse>(contentString);
            }
            catch (Exception e)
            {
                // The method name is passed as the log message, so the entry identifies which call
                // failed.
                iLogger.LogError(e, nameof(BasicSettingsAsync));
                return null;
            }
        }
    }
}
