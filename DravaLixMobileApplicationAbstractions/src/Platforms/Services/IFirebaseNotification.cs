/*
 * Subscribes to or unsubscribes from a named channel, each reporting success as a bool.
 */
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Abstractions.Platforms.Services
{
    public interface IFirebaseNotification
    {
        Task<bool> SubscribeAsync(string channel);
        Task<bool> UnsubscribeAsync(string channel);
    }
}
