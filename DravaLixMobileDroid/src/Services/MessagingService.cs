/*
 * Receives Firebase Cloud Messaging tokens and messages on Android and turns the messages into
 * system notifications. OnMessageReceived merges the notification payload and the data payload
 * into one dictionary, drops messages that have neither a body nor a title, and classifies the
 * rest with AppNotificationHandler. The type selects the channel, the small icon and the group; a
 * group summary is posted first, and the message notification then joins that group. A tap opens
 * SplashActivity with every parameter copied as a string extra. New tokens are passed to the
 * resolved Firebase provider.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using AndroidX.Core.App;
using Firebase.Messaging;
using DravaLix.Framework.Abstractions.Enums;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.MVVM.Views.Notification.Dtos;
using DravaLix.Mobile.MVVM.Views.Notification.Implementations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace DravaLix.Mobile.Droid.Services
{
    [Service(Exported = true)]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class MessagingService : FirebaseMessagingService
    {
        // These are fixed ids for group summaries: posting again with the same id replaces the
        // existing summary instead of adding another one.
        private const int SignalsSummaryNotificationId = 98;
        private const int MessagingSummaryNotificationId = 99;
        // This id is also the request code for every content PendingIntent; the intents stay
        // distinct through their randomized action.
        private const int NotificationId = 100;
        private const int PostNotificationId = 101;
        private const int RedirectUrlId = 102;
        private const int LandingPageId = 103;
        private const int LauncherIconResource = 2131165558;
        private const string Tag = "DravaLix TAG";
        private const string ChannelId = "my_notification_channel_forex";
        private const string SignalsChannelId = "signals_notification_channel";
        private const string MessagingChannelId = "messaging_notification_channel";
        private const string SignalGroupId = "signals_notification_group";
        private const string MessagingGroupId = "messaging_notification_group";
        // These ids serve as channel ids in GetNotificationChannel and also as group keys in
        // GetNotificationGroup.
        private const string PostChannelId = "editorial_post_notification_group";
        private const string RedirectUrlChanelId = "redirect_url_notification_group";
        private const string LandingPageChanelId = "landing_page_notification_group";

        // The provider is resolved on each access; an InvalidOperationException from the locator
        // yields null, so the token update is skipped and the service does not crash.
        private IFirebaseProvider IFirebaseProvider
        {
            get
            {
                try
                {
                    return ServiceLocator.Resolve<IFirebaseProvider>();
                }
                catch (InvalidOperationException)
                {
                    return null;
                }
            }
        }

        public override void OnNewToken(string token)
        {
            base.OnNewToken(token);

            // The null-conditional call drops the token when no provider could be resolved.
            IFirebaseProvider?.UpdateFCMToken(token);
        }

        public override void OnMessageReceived(RemoteMessage message)
        {
            if (message == null)
                return;

            var parameters = new Dictionary<string, object>();

            // Notification payload fields are copied only when they are present, so absent keys
            // later read as empty strings through GetParameter.
            if (message.GetNotification() is RemoteMessage.Notification notification)
            {
                if (!string.IsNullOrEmpty(notification.Body))
                {
                    parameters.Add("body", notification.Body);
                }

                if (!string.IsNullOrEmpty(notification.BodyLocalizationKey))
                {
                    parameters.Add("body_loc_key", notification.BodyLocalizationKey);
                }

                var bodyLocArgs = notification.GetBodyLocalizationArgs();
                if (bodyLocArgs != null && bodyLocArgs.Any())
                {
                    parameters.Add("body_loc_args", bodyLocArgs);
                }

                if (!string.IsNullOrEmpty(notification.Title))
                {
                    parameters.Add("title", notification.Title);
                }

                if (notification.ImageUrl != null)
                {
                    parameters.Add("ImageUrl", notification.ImageUrl.ToString());
                }

                if (!string.IsNullOrEmpty(notification.TitleLocalizationKey))
                {
                    parameters.Add("title_loc_key", notification.TitleLocalizationKey);
                }

                var titleLocArgs = notification.GetTitleLocalizationArgs();
                if (titleLocArgs != null && titleLocArgs.Any())
                {
                    parameters.Add("title_loc_args", titleLocArgs);
                }

                if (!string.IsNullOrEmpty(notification.Tag))
                {
                    parameters.Add("tag", notification.Tag);
                }

                if (!string.IsNullOrEmpty(notification.Sound))
                {
                    parameters.Add("sound", notification.Sound);
                }

                if (!string.IsNullOrEmpty(notification.Icon))
                {
                    parameters.Add("icon", notification.Icon);
                }

                if (notification.Link != null)
                {
                    // Only the path of the link is kept, not the full URI.
                    parameters.Add("link_path", notification.Link.Path);
                }

                if (!string.IsNullOrEmpty(notification.ClickAction))
                {
                    parameters.Add("click_action", notification.ClickAction);
                }

                if (!string.IsNullOrEmpty(notification.Color))
                {
                    parameters.Add("color", notification.Color);
                }
            }

            // A data payload entry is added only when its key is not already taken, so a
            // notification field wins over a data entry with the same key; for example, a title in
            // both keeps the notification's title.
            foreach (var (key, value) in message.Data)
            {
                if (!parameters.ContainsKey(key))
                {
                    parameters.Add(key, value);
                }
            }

            // Messages with neither a body nor a title are dropped; either one is enough to
            // continue.
            if (!ContainsRequiredKeys(parameters))
            {
                return;
            }

            var notificationType = GetParameter(parameters, "NotificationType");
            var postId = GetParameter(parameters, "PostId");
            var section = GetParameter(parameters, "Section");
            var redirectUrl = GetParameter(parameters, "RedirectUrl");
            var landingPage = GetParameter(parameters, "LandingPage");

            // Classification uses only these five values; a missing key is passed in as an empty
            // string.
            var type = AppNotificationHandler.GetNotificationType(new AppNotificationData
            {
                Type = notificationType,
                PostId = postId,
                Section = section,
                RedirectUrl = redirectUrl,
                LandingPage = landingPage
            });
            // On Android 8 and later this call also registers the channel before anything is
            // posted to it.
            var channelId = GetNotificationChannel(type);
            // The posted notification gets a random id, so each message gets its own entry instead
            // of replacing the previous one.
            var randomId = new Random().Next();

            // The main activity used to initialize the rest of the application
            var resultIntent = new Intent(this, typeof(SplashActivity));
            // ClearTop closes any activities above an existing SplashActivity instance in the task
            // instead of stacking another copy.
            resultIntent.AddFlags(ActivityFlags.ClearTop);
            // The action starts out null, so it becomes just the random number's digits; this
            // makes each intent differ for PendingIntent matching even though the request code is
            // constant.
            resultIntent.SetAction(resultIntent.Action + randomId);
            // The passed properties are serialized in order to deserialize them when the app is opened
            foreach (var (key, value) in parameters)
            {
                resultIntent.PutExtra(key, value.ToString());
            }

            try
            {
                // Android 12 and later require an explicit mutability flag on a PendingIntent, so
                // Mutable is used there; older versions use OneShot.
                var pendingIntentFlags = IsAndroid12OrHigher() ? PendingIntentFlags.Mutable : PendingIntentFlags.OneShot;
                var resultPendingIntent = PendingIntent.GetActivity(this, NotificationId, resultIntent, pendingIntentFlags);

                var body = GetParameter(parameters, "body");

                var imageUrl = GetParameter(parameters, "ImageUrl");
                // The image is downloaded synchronously inside the message callback; a null bitmap
                // only leaves out the large icon and the picture style.
                var bitmap = GetImageBitmapFromUrl(imageUrl);

                var notificationBuilder = new NotificationCompat.Builder(this, channelId)
                   .SetSmallIcon(GetNotificationSmallIcon(type)) //Small icon is required
                   .SetContentTitle(GetParameter(parameters, "title"))
                   .SetContentText(body)
                   .SetAutoCancel(true)
                   .SetContentIntent(resultPendingIntent);

                if (!(bitmap is null)){
                    notificationBuilder.SetLargeIcon(bitmap)
                        .SetStyle(new NotificationCompat.BigPictureStyle().BigPicture(bitmap));
                }

                //Grouping
                var notificationGroup = GetNotificationGroup(type, parameters, channelId);
                if (notificationGroup != null)
                {
                    notificationBuilder.SetGroup(notificationGroup);
                }

                // Generates the notification
                var notificationManager = NotificationManagerCompat.From(this);
                // The message uses the random id, while the summary keeps its fixed id, so
                // summaries are replaced and messages accumulate.
                notificationManager.Notify(randomId, notificationBuilder.Build());
            }
            catch (Exception)
            {
            }
        }

        private bool IsAndroid12OrHigher()
        {
            return Build.VERSION.SdkInt >= BuildVersionCodes.S;
        }

        // Returns null for a blank URL, a failed download, an empty response, or bytes that the
        // decoder cannot read.
        private Android.Graphics.Bitmap GetImageBitmapFromUrl(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
                return null;

            Android.Graphics.Bitmap imageBitmap = null;
            using (var webClient = new WebClient())
            {
                try
                {
                    var imageBytes = webClient.DownloadData(url);
                    if (imageBytes != null && imageBytes.Length > 0)
                    {
                        imageBitmap = Android.Graphics.BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
                    }
                }
                catch (Exception)
                {
                }
            }

            return imageBitmap;
        }

        // A missing key yields an empty string; a present value is converted with ToString.
        private string GetParameter(IDictionary<string, object> parameters, string key)
        {
            if (!parameters.TryGetValue(key, out var value))
                return string.Empty;

            return value.ToString();
        }

        // Maps the type to a group key and a fixed summary id, posts a summary notification on the
        // given channel with the message's title and body, and returns the key; any other type
        // returns null without posting.
        private string GetNotificationGroup(NotificationType notificationType, IDictionary<string, object> parameters, string channelId)
        {
            string groupKey;
            int notificationId;

            switch (notificationType)
            {
                case NotificationType.Signal:
                    groupKey = SignalGroupId;
                    notificationId = SignalsSummaryNotificationId;
                    break;
                case NotificationType.ForexMessage:
                    groupKey = MessagingGroupId;
                    notificationId = MessagingSummaryNotificationId;
                    break;
                case NotificationType.General:
                    // General notifications reuse the general channel id as their group key.
                    groupKey = ChannelId;
                    notificationId = NotificationId;
                    break;
                case NotificationType.Post:
                    groupKey = PostChannelId;
                    notificationId = PostNotificationId;
                    break;
                case NotificationType.RedirectUrl:
                    groupKey = RedirectUrlChanelId;
                    notificationId = RedirectUrlId;
                    break;
                case NotificationType.LandingPage:
                    groupKey = LandingPageChanelId;
                    notificationId = LandingPageId;
                    break;
                default:
                    return null;
            }

            var notificationBuilder = new NotificationCompat.Builder(this, channelId)
                .SetSmallIcon(GetNotificationSmallIcon(notificationType))
                .SetContentTitle(GetParameter(parameters, "title"))
                .SetContentText(GetParameter(parameters, "body"))
                .SetGroupSummary(true)
                .SetGroup(groupKey);

            var notificationManager = NotificationManagerCompat.From(this);
            // Reposting under the fixed id updates the summary's title and body to those of the
            // latest message.
            notificationManager.Notify(notificationId, notificationBuilder.Build());

            return groupKey;
        }

        // Signal and ForexMessage each have their own small icon; every other type falls back to
        // the launcher icon constant.
        private int GetNotificationSmallIcon(NotificationType notificationType)
        {
            switch (notificationType)
            {
                case NotificationType.Signal:
                    return 2131165559;
                case NotificationType.ForexMessage:
                    return 2131165424;
                default:
                    return LauncherIconResource;
            }
        }

        private string GetNotificationChannel(NotificationType notificationType)
        {
            // Channels exist only from Android 8 (API 26), so earlier versions just get the
            // general id string, which the compat builder ignores there.
            if (Build.VERSION.SdkInt < BuildVersionCodes.O)
            {
                return ChannelId;
            }

            NotificationChannel notificationChannel;
            switch (notificationType)
            {
                case NotificationType.Signal:
                    notificationChannel = new NotificationChannel(SignalsChannelId, "Signals", NotificationImportance.High)
                    {
                        Description = "Premium users get notifications when signals are opened or closed.",
                    };
                    break;
                case NotificationType.ForexMessage:
                    notificationChannel = new NotificationChannel(MessagingChannelId, "Messaging", NotificationImportance.High)
                    {
                        Description = "Premium users get notifications when new messages are sent to the DravaLix channel.",
                    };
                    break;
                case NotificationType.Post:
                    notificationChannel = new NotificationChannel(PostChannelId, "Editorial", NotificationImportance.High)
                    {
                        Description = "All users get notifications about editorial content.",
                    };
                    break;
                case NotificationType.RedirectUrl:
                    notificationChannel = new NotificationChannel(RedirectUrlChanelId, "Redirect", NotificationImportance.High)
                    {
                        Description = "All users get notifications about editorial content.",
                    };
                    break;
                case NotificationType.LandingPage:
                    notificationChannel = new NotificationChannel(LandingPageChanelId, "Landing", NotificationImportance.High)
                    {
                        Description = "All users get notifications for going to landing page.",
                    };
                    break;
                // Unmatched types, including General, go to the general channel at default
                // importance instead of high.
                default:
                    notificationChannel = new NotificationChannel(ChannelId, "DravaLix", NotificationImportance.Default)
                    {
                        Description = "General notifications from DravaLix"
                    };
                    break;
            }


            // Builds the notification channel and starts it
            var notificationManager = NotificationManager.FromContext(this);
            // Creating a channel that already exists does not add a duplicate, so this can run for
            // every message.
            notificationManager?.CreateNotificationChannel(notificationChannel);

            return notificationChannel.Id;
        }

        // Returns true when at least one of body or title is present; an empty dictionary returns
        // false.
        private bool ContainsRequiredKeys(Dictionary<string, object> parameters)
        {
            var requiredKeys = new List<string>
            {
                "body",
                "title"
            };

            return parameters.Any(p => requiredKeys.Contains(p.Key));
        }
    }
}
