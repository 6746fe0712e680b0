/*
 * Contract for creating a Discord invite tied to one email address.
 */
using DravaLix.Sdk.Gateway.Services.Responses;
using System.Threading.Tasks;

namespace DravaLix.Sdk.Gateway.Services.Contracts
{
    public interface IDiscordRest
    {
        Task<DiscordCreateInviteResponse> CreateInviteAsync(string email);
    }
}
