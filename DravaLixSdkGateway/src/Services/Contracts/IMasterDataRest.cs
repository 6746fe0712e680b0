/*
 * Contract with one call, which fetches the list of tag responses for a culture name passed as a
 * plain string.
 */
using Macross.Json.Extensions;
using DravaLix.Sdk.Gateway.Constants;
using DravaLix.Sdk.Gateway.Options;
using DravaLix.Sdk.Gateway.Services.Responses;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace DravaLix.Sdk.Gateway.Services.Contracts
{
    public interface IMasterDataRest
    {
        Task<IEnumerable<TagResponse>> GetTagAsync(string cultureName);
    }
}
