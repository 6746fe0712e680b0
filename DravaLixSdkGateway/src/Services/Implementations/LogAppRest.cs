/*
 * Binds the logging base class to the /api/logging endpoint under the action name Log App, while
 * the request handling lives in LogRestBase.
 */
using DravaLix.Sdk.Gateway.Options;
using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Implementations.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Net.Http;


namespace DravaLix.Sdk.Gateway.Services.Implementations
{
    public class LogAppRest : LogRestBase, ILogAppRest
    {
        /// <summary>
        /// Passes its dependencies straight to the base constructor without checks of its own.
        /// </summary>
        public LogAppRest(ILogger<LogAppRest> iLogger, IOptionsMonitor<GatewayOptions> options, HttpClient httpClient):base(iLogger,options,httpClient)
        {

        }

        protected override string ApiEndpoint => "/api/logging";
        protected override string ActionName => "Log App";
    }
}
