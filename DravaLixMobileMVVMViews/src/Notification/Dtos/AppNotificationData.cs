/*
 * Holds the raw fields of an incoming app notification, all strings but one nullable id;
 * AppNotificationHandler reads them to choose a notification type and build the payload.
 */
namespace DravaLix.Mobile.MVVM.Views.Notification.Dtos
{
    public class AppNotificationData
    {
        public string Type { get; set; }

        public int? PositionMaintenanceId { get; set; }

        public string ActionType { get; set; }

        public string EditorialId { get; set; }

        public string SurveyUrl { get; set; }

        public string PostId { get; set; }

        public string Section { get; set; }

        public string RedirectUrl { get; set; }

        public string LandingPage { get; set; }
    }
}
