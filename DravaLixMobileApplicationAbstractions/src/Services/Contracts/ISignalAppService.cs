/*
 * Signal data contract: trades (optionally forcing a load), insight messages for a filter, and a
 * synchronous set of dummy messages.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface ISignalAppService
    {
        /// <summary>
        /// forceLoad defaults to false when omitted.
        /// </summary>
        Task<IEnumerable<Trade>> GetTradeAsync(bool forceLoad = false);
        Task<IEnumerable<SignalMessage>> GetInsightsByFilterAsync(InsightsFilter filter);
        IEnumerable<SignalMessage> GetDummyMessages();
    }
}
