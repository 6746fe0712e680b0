/*
 * Fetches brokers from the REST API, maps each response to a BrokerSimple and returns them in a
 * random order.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class BrokerAppService : IBrokerAppService
    {
        private readonly IBrokersRest iBrokersRest;
        private readonly IBrokerResponseMapper iBrokerResponseMapper;

        public BrokerAppService(IBrokersRest iBrokersRest, IBrokerResponseMapper iBrokerResponseMapper)
        {
            this.iBrokersRest = iBrokersRest ?? throw new ArgumentNullException(nameof(iBrokersRest));
            this.iBrokerResponseMapper = iBrokerResponseMapper ?? throw new ArgumentNullException(nameof(iBrokerResponseMapper));
        }

        public async Task<IEnumerable<BrokerSimple>> GetAsync()
        {
            // Only the REST call is awaited here. Select and OrderBy are deferred, so each
            // enumeration of the result maps again and produces a new order.
            return (await iBrokersRest.GetAsync())
                .Select(x => iBrokerResponseMapper.Convert(x))
                .OrderBy(x => x, new BrokerItemRandomCompareWithoutPriority());
        }
    }
}
