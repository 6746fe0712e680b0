/*
 * NotificationData subtype; the constructor's section argument is stored as Name.
 */
namespace DravaLix.Framework.Abstractions.Notifications
{
    public class SectionNotification : NotificationData
    {
        public SectionNotification(string section)
        {
            Name = section;
        }

        public string Name { get; }
    }
}
