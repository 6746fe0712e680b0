/*
 * Fetches tags, optionally for a culture name that defaults to null.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface IMasterDataAppService
    {
        Task<IEnumerable<Tag>> GetTagAsync(string cultureName = null);
    }
}
