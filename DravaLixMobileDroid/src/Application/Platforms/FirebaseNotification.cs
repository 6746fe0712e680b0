/*
 * Both methods await the Firebase topic call, which the Android.Gms.Extensions import makes
 * awaitable, and turn its outcome into a bool instead of an exception. Callers learn only success
 * or failure; the logged error holds the reason.
 */
using Android.Gms.Extensions;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using Firebase.Messaging;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Droid.Application.Platforms
{
    /// <summary>
    /// Subscribes this installation to Firebase Cloud Messaging topics; a failure is logged and
    /// reported as false.
    /// </summary>
    public class FirebaseNotification : IFirebaseNotification
    {
        private readonly ILogger<FirebaseNotification> iLogger;

        public FirebaseNotification(ILogger<FirebaseNotification> iLogger)
        {
            // Checked here so a missing logger fails at construction, not inside a catch block
            // where the original error would be lost.
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
        }

        public async Task<bool> SubscribeAsync(string channel)
        {
            try
            {
                // An exception the topic call throws while awaited lands in the catch below.
                await FirebaseMessaging.Instance.SubscribeToTopic(channel);
                return true;
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, $"Error subscribing to the topic {channel}.");
                return false;
            }
        }

        public async Task<bool> UnsubscribeAsync(string channel)
        {
            try
            {
                await FirebaseMessaging.Instance.UnsubscribeFromTopic(channel);
                return true;
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, $"Error unsubscribing from the topic {channel}.");
                return false;
            }
        }
    }
}
