/*
 * Contract for fetching the list of brokers as a sequence of broker responses.
 */
using DravaLix.Sdk.Gateway.Services.Responses;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DravaLix.Sdk.Gateway.Services.Contracts
{
    public interface IBrokersRest
    {
        Task<IEnumerable<BrokerResponse>> GetAsync();
    }
}
