/*
 * Data for ResetPasswordAsync: the user's Guid, the new password and a code.
 */
using System;

namespace DravaLix.Sdk.Gateway.Services.Requests
{
    public class ResetPasswordRequest
    {
        public Guid UserId { get; set; }
        public string NewPassword { get; set; }
        public string Code { get; set; }
    }
}
