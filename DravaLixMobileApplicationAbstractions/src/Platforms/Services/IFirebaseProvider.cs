/*
 * Stores and returns the current FCM token string.
 */
namespace DravaLix.Mobile.Application.Abstractions.Platforms.Services
{
    public interface IFirebaseProvider
    {
        void UpdateFCMToken(string fcmToken);
        string GetFCMToken();
    }
}
