namespace DravaLix.Framework.Abstractions.Notifications
{
    /// <summary>
    /// A notification the user tapped, handed to the app to open what it points to.
    /// </summary>
    public abstract class NotificationData
    {
    }
}
