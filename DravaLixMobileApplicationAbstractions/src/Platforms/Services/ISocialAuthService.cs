/*
 * Social sign-in contract. IsMatch reports whether an implementation handles a given SocialType;
 * the others obtain a token and sign out.
 */
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Abstractions.Platforms.Services
{
    public interface ISocialAuthService
    {
        bool IsMatch(SocialType social);
        Task<string> GetTokenAsync();
        Task SignOutAsync();
    }
}
