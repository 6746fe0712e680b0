/*
 * Contract for signal calls: trades for a culture, whose user access token defaults to null, and
 * insights matched by an InsightsFilterRequest, whose token has no default.
 */
using DravaLix.Sdk.Gateway.Services.Requests;
using DravaLix.Sdk.Gateway.Services.Responses;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DravaLix.Sdk.Gateway.Services.Contracts
{
    public interface ISignalRest
    {
        Task<IEnumerable<TradeResponse>> GetTradeAsync(string culture, string userAccessToken = null);
        Task<IEnumerable<SignalMessageResponse>> GetInsightsByFilterAsync(string userAccessToken, InsightsFilterRequest request);
    }
}
