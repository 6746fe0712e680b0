/*
 * NotificationData subtype; the constructor's url argument is exposed as RedirectUrl.
 */
namespace DravaLix.Framework.Abstractions.Notifications
{
    public class RedirectNotification : NotificationData
    {
        public RedirectNotification(string url)
        {
            RedirectUrl = url;
        }

        public string RedirectUrl { get; }
    }
}
