/*
 * Keeps the push token in preferences and publishes an update message each time it is updated, so
 * subscribers can react after the new value is saved.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Framework.Abstractions.Preferences;
using DravaLix.Framework.Abstractions.PubSub;
using System;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class FirebaseProvider : IFirebaseProvider
    {
        private readonly IPreferences iPreferences;
        private readonly IPubSub<FCMTokenUpdateMessage> iPubSub;

        /// <summary>
        /// Both the read and the write use this preference key, so changing it orphans any stored
        /// token.
        /// </summary>
        private string fcmTokenKey = "fcmTokenKey";

        public FirebaseProvider(IPreferences iPreferences
            , IPubSub<FCMTokenUpdateMessage> iPubSub)
        {
            this.iPreferences = iPreferences ?? throw new ArgumentNullException(nameof(iPreferences));
            this.iPubSub = iPubSub ?? throw new ArgumentNullException(nameof(iPubSub));
        }

        /// <summary>
        /// Gets the fcm token
        /// </summary>
        public string GetFCMToken()
        {
            // An empty string is passed as the default for when no token is stored.
            return iPreferences.Get<string>(fcmTokenKey, string.Empty);
        }

        /// <summary>
        /// Updates the fcm token
        /// </summary>
        public void UpdateFCMToken(string fcmToken)
        {
            // Saved before publishing, so subscribers that call GetFCMToken read the new value;
            // the message itself carries no token.
            iPreferences.Set(fcmTokenKey, fcmToken);
            iPubSub.Pub(new FCMTokenUpdateMessage());
        }
    }
}
