/*
 * Exposes whether the app runs on the beta channel.
 */
namespace DravaLix.Mobile.Application.Abstractions.Platforms.Services
{
    public interface IAppEnvironment
    {
        public bool IsBetaChannel { get; }
    }
}
