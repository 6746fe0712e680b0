/*
 * NotificationData subtype identifying an editorial by its id string.
 */
namespace DravaLix.Framework.Abstractions.Notifications
{
    public class EditorialNotification : NotificationData
    {
        public EditorialNotification(string id)
        {
            Id = id;
        }

        public string Id { get; }
    }
}
