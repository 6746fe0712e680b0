using DravaLix.Sdk.Gateway.Options;
using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Implementations.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Net.Http;


namespace DravaLix.Sdk.Gateway.Services.Implementations
{
    /// <summary>
    /// All request logic lives in LogRestBase; this class only supplies the payment logging endpoint
    /// and the label passed to the HTTP helpers.
    /// </summary>
    public class PaymentLogRest : LogRestBase, IPaymentLogRest
    {
        public PaymentLogRest(ILogger<PaymentLogRest> iLogger, IOptionsMonitor<GatewayOptions> options, HttpClient httpClient):base(iLogger,options,httpClient)
        {

        }

        protected override string ApiEndpoint => "/api/v1.0/user/payment/logging";
        protected override string ActionName => "Log Payment";
    }
}
