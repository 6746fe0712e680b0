/*
 * Posts log entries to the gateway. The constructor sets the injected HttpClient's base address
 * and Authorization header from the options once. LogAsync then rejects null, serializes the
 * request to JSON, posts it to the subclass's ApiEndpoint and returns whether the status code was
 * a success. Exceptions during the call are logged and turned into false.
 */
using DravaLix.Sdk.Gateway.Options;
using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Requests;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace DravaLix.Sdk.Gateway.Services.Implementations.Base
{
    public abstract class LogRestBase : ILogRest
    {
        private readonly ILogger<LogRestBase> iLogger;
        private readonly HttpClient httpClient;

        /// <summary>
        /// Supplied by each subclass; ActionName is passed to PostAsync together with the endpoint.
        /// </summary>
        protected abstract string ApiEndpoint { get; }
        protected abstract string ActionName { get; }

        protected LogRestBase(ILogger<LogRestBase> iLogger, IOptionsMonitor<GatewayOptions> options, HttpClient httpClient)
        {
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(this.iLogger));
            if (options is null)
            {
                throw new ArgumentNullException(nameof(options));
            }

            this.httpClient = httpClient ?? throw new ArgumentNullException(nameof(this.httpClient));

            // CurrentValue is read only here, so later option changes don't reach this client; a
            // null or relative Server makes the Uri constructor throw.
            this.httpClient.BaseAddress = new Uri(options.CurrentValue.Server);
            this.httpClient.DefaultRequestHeaders.Add("Authorization", options.CurrentValue.AuthHeader);
        }

        public async Task<bool> LogAsync<T>(T request) where T : LogRequest
        {
            // Runs before the try, so a null request reaches the caller as ArgumentNullException
            // instead of becoming false.
            CheckRequest(request);
            try
            {
                // Serialized with default options as T, so the names stay Level, Platform and
                // Message.
                var json = JsonSerializer.Serialize(request);
                var content = new StringContent(json, Encoding.UTF8, "application/json");

                var response = await this.httpClient.PostAsync(this.ApiEndpoint, content, ActionName);
                return response.IsSuccessStatusCode;
            }
            catch (Exception ex)
            {
                this.iLogger.LogError(ex, nameof(LogAsync));
                return false;
            }
        }

        private void CheckRequest<T>(T request) where T : LogRequest
        {
            if (request is null)
            {
                this.iLogger.LogError("Could not log message.");
                throw new ArgumentNullException(nameof(request));
            }
        }
    }
}
