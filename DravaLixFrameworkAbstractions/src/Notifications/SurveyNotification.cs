/*
 * NotificationData subtype exposing the survey's address as read-only SurveyUrl.
 */
namespace DravaLix.Framework.Abstractions.Notifications
{
    public class SurveyNotification : NotificationData
    {
        public SurveyNotification(string surveyUrl)
        {
            SurveyUrl = surveyUrl;
        }

        public string SurveyUrl { get; }
    }
}
