/*
 * Token cache: SetAsync stores a UserToken, GetAsync returns it, and Clear removes it
 * synchronously.
 */
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface IUserTokenCachedService
    {
        Task SetAsync(UserToken userToken);
        Task<UserToken> GetAsync();
        void Clear();
    }
}
