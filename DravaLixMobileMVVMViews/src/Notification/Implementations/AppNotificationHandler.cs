/*
 * Turns raw notification fields into a typed notification and hands it to the running App.
 * GetNotificationType takes the type from the Type string or, when that is blank or unparseable,
 * infers it from which fields are filled. Handle then checks the fields that type needs, builds
 * the matching NotificationData subclass and passes it to App.SendOnNotificationReceived. Handle
 * returns false and sends nothing when required fields are missing or the type has no case.
 */
using DravaLix.Framework.Abstractions.Enums;
using DravaLix.Framework.Abstractions.Notifications;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Views.Notification.Contracts;
using DravaLix.Mobile.MVVM.Views.Notification.Dtos;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Notification.Implementations
{
    public class AppNotificationHandler : IAppNotificationHandler
    {
        #region Public methods

        public static NotificationType GetNotificationType(AppNotificationData notificationData)
        {
            // notificationData must not be null. A Type that parses wins even when other fields
            // disagree; this Enum.TryParse overload is case-sensitive and also accepts numeric
            // text.
            if (string.IsNullOrWhiteSpace(notificationData.Type)
                || !System.Enum.TryParse(notificationData.Type, out NotificationType notificationType))
            {
                // Inference order: PostId with Section gives Post, Section alone gives Section, a
                // RedirectUrl gives Redirect, anything else gives Blog; e.g. PostId "7" with a
                // blank Section and a RedirectUrl yields Redirect.
                if (!string.IsNullOrWhiteSpace(notificationData.PostId) && !string.IsNullOrWhiteSpace(notificationData.Section))
                {
                    notificationType = NotificationType.Post;
                }
                else if (!string.IsNullOrWhiteSpace(notificationData.Section))
                {
                    notificationType = NotificationType.Section;
                }
                else if (!string.IsNullOrWhiteSpace(notificationData.RedirectUrl))
                {
                    notificationType = NotificationType.Redirect;
                }
                else
                {
                    notificationType = NotificationType.Blog;
                }
            }

            return notificationType;
        }

        public bool Handle(AppNotificationData notificationData)
        {
            DravaLix.Framework.Abstractions.Notifications.NotificationData notification = null;

            NotificationType notificationType = GetNotificationType(notificationData);
            switch (notificationType)
            {
                case NotificationType.Signal:
                    {
                        // Parsed up front so the checks below can use the result; a missing or
                        // zero PositionMaintenanceId, a blank ActionType or an unknown action each
                        // reject the notification.
                        bool parseResult = System.Enum.TryParse(notificationData.ActionType, out TradeActionType actionType);
                        if (!notificationData.PositionMaintenanceId.HasValue ||
                            notificationData.PositionMaintenanceId == 0 ||
                            string.IsNullOrWhiteSpace(notificationData.ActionType) ||
                            !parseResult)
                        {
                            return false;
                        }

                        // Any action other than Closed counts as open.
                        notification = new SignalNotification(
                            isOpen: actionType != TradeActionType.Closed,
                            positionMaintenanceId: notificationData.PositionMaintenanceId.Value);

                        break;
                    }
                case NotificationType.Editorial:
                    {
                        if (string.IsNullOrWhiteSpace(notificationData.EditorialId))
                        {
                            return false;
                        }

                        notification = new EditorialNotification(
                            id: notificationData.EditorialId);

                        break;
                    }
                case NotificationType.Redirect:
                    {
                        if (string.IsNullOrWhiteSpace(notificationData.RedirectUrl))
                        {
                            return false;
                        }

                        notification = new RedirectNotification(
                            url: notificationData.RedirectUrl);

                        break;
                    }
                case NotificationType.Survey:
                    {
                        // SurveyUrl is not checked, so a survey notification is built even when
                        // the URL is null or blank.
                        notification = new SurveyNotification(notificationData.SurveyUrl);

                        break;
                    }
                case NotificationType.Blog:
                // PostId plus Section gives a post, Section alone gives a section, and with no
                // Section the notification stays null so Handle returns false; an inferred Blog,
                // having no Section, always ends that way.
                case NotificationType.Post:
                    {
                        if (!string.IsNullOrWhiteSpace(notificationData.PostId) && !string.IsNullOrWhiteSpace(notificationData.Section))
                        {
                            notification = new PostNotification(
                                id: notificationData.PostId,
                                section: notificationData.Section);
                        }
                        else if (!string.IsNullOrWhiteSpace(notificationData.Section))
                        {
                            notification = new SectionNotification(
                                section: notificationData.Section);
                        }

                        break;
                    }
                // Section is not checked here, so an explicit Section type with a blank Section
                // still builds a SectionNotification.
                case NotificationType.Section:
                    {
                        notification = new SectionNotification(
                            section: notificationData.Section);

                        break;
                    }
            }
            // Also reached for parsed types that have no case above, since the switch has no
            // default.
            if (notification == null)
            {
                return false;
            }

            ((App)Xamarin.Forms.Application.Current).SendOnNotificationReceived(notification);

            return true;
        }

        #endregion
    }
}
