/*
 * Handles app notification data and returns a bool result.
 */
using DravaLix.Mobile.MVVM.Views.Notification.Dtos;

namespace DravaLix.Mobile.MVVM.Views.Notification.Contracts
{
    public interface IAppNotificationHandler
    {
        bool Handle(AppNotificationData notificationData);
    }
}
