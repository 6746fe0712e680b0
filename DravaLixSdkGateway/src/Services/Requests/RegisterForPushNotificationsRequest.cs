/*
 * Payload for RegisterForFirebaseNotificationsAsync: a user id, an email and a token string.
 */
using System;

namespace DravaLix.Sdk.Gateway.Services.Requests
{
    public class RegisterForPushNotificationsRequest
    {
        public Guid UserId { get; set; }
        public string Email { get; set; }
        public string Token { get; set; }
    }
}
