/*
 * NotificationData subtype; the constructor's section argument becomes SectionName, stored
 * alongside the post id.
 */
namespace DravaLix.Framework.Abstractions.Notifications
{
    public class PostNotification : NotificationData
    {
        public PostNotification(string id, string section)
        {
            Id = id;
            SectionName = section;
        }

        public string Id { get; }

        public string SectionName { get; }
    }
}
