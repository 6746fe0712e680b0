/*
 * Reports whether notifications are enabled for the app, and returns false when no notification
 * manager is obtained.
 */
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;

namespace DravaLix.Mobile.Droid.Application.Platforms
{
    public class NotificationsService : INotificationsService
    {
        public bool HasNotificationsEnabled()
        {
            return AndroidX.Core.App.NotificationManagerCompat.From(Android.App.Application.Context)?.AreNotificationsEnabled() ?? false;
        }
    }
}
