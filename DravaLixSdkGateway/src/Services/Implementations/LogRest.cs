/*
 * Posts a log request as JSON to a fixed logging endpoint on the configured server and reports
 * whether it succeeded. The constructor sets the injected HttpClient's base address and
 * Authorization header once, and every LogAsync call reuses them. A null request is logged and
 * thrown, while errors during sending are logged and returned as false.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using DravaLix.Sdk.Gateway.Options;
using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Requests;
using Macross.Json.Extensions;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace DravaLix.Sdk.Gateway.Services.Implementations
{
    /// <summary> <see cref="ILogRest"/> </summary>
    public class LogRest : ILogRest
    {
        /// <summary> Logger </summary>
        private readonly ILogger<LogRest> iLogger;
        /// <summary> Http client </summary>
        private readonly HttpClient httpClient;

        /// <summary> Constructor </summary>
        /// <param name="iLogger"> Logger </param>
        /// <param name="options"> Gateway configuration </param>
        /// <param name="httpClient"> Http client </param>
        public LogRest(ILogger<LogRest> iLogger, IOptionsMonitor<GatewayOptions> options, HttpClient httpClient)
        {
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            // Checked before CurrentValue is read below, so a missing options object raises
            // ArgumentNullException instead of NullReferenceException.
            if (options is null)
            {
                throw new ArgumentNullException(nameof(options));
            }

            this.httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            // Options are read only once here, so later configuration changes do not reach this
            // client.
            this.httpClient.BaseAddress = new Uri(options.CurrentValue.Server);
            this.httpClient.DefaultRequestHeaders.Add("Authorization", options.CurrentValue.AuthHeader);
        }

        /// <summary> <see cref="ILogRest.LogAsync{T}(T)"/> </summary>
        public async Task<bool> LogAsync<T>(T request) where T : LogRequest
        {
            // Unlike send failures, a null request throws rather than returning false.
            if (request == null)
            {
                iLogger.LogError($"Could not log message.");
                throw new ArgumentNullException(nameof(request));
            }

            try
            {
                var jsonContent = new StringContent(JsonSerializer.Serialize(request), Encoding.UTF8, "application/json");

                var httpResponse = await httpClient.PostAsync("/api/v1.0/user/payment/logging", jsonContent);

                // A non-success status returns false without logging or reading the body.
                return httpResponse.IsSuccessStatusCode;
            }
            catch (Exception e)
            {
                // Network errors and timeouts are logged with the method name as the message.
                iLogger.LogError(e, nameof(LogAsync));
                return false;
            }
        }
    }
}
