/*
 * NotificationData subtype holding an open flag and an integer PositionMaintenanceId, both fixed
 * at construction.
 */
namespace DravaLix.Framework.Abstractions.Notifications
{
    public class SignalNotification : NotificationData
    {
        public SignalNotification(bool isOpen, int positionMaintenanceId)
        {
            IsOpen = isOpen;
            PositionMaintenanceId = positionMaintenanceId;
        }

        public bool IsOpen { get; }

        public int PositionMaintenanceId { get; }
    }
}
