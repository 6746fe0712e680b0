/*
 * Overrides the broker listing so that it asks only for crypto brokers, using the HttpClient and
 * logger that the base class holds. GetAsync sends a GET with the type filter in the query string,
 * checks the response status and deserializes the JSON array into broker responses. Any exception
 * is logged and returned as null.
 */
using DravaLix.Sdk.Gateway.Options;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using static System.String;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using Macross.Json.Extensions;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Sdk.Gateway.Services.Implementations
{
    public class BrokersCryptoRest : BrokersRest
    {
        public BrokersCryptoRest(HttpClient httpClient, 
                           IOptionsMonitor<GatewayOptions> options, 
                           ILogger<PostRest> iLogger
        ) : base(httpClient, options, iLogger)
        {
            
        }
        
        public override async Task<IEnumerable<BrokerResponse>> GetAsync()
        {
            try
            {
                var response = await httpClient.GetAsync("/api/v1.0/en/broker?type=crypto");
                response.EnsureSuccessResponse(HttpStatusCode.NotFound);

                var contentString = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<IEnumerable<BrokerResponse>>(contentString);
            }
            catch (Exception e)
            {
                iLogger.LogError(e, nameof(GetAsync));
                // Callers must treat null as failure, distinct from the empty sequence that an
                // empty JSON array produces.
                return null;
            }
        }
    }
}
