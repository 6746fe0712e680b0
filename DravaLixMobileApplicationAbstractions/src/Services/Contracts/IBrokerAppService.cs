/*
 * Fetches the list of brokers as BrokerSimple items asynchronously.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface IBrokerAppService
    {
        Task<IEnumerable<BrokerSimple>> GetAsync();
    }
}
