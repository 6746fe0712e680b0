/*
 * Sign-up data passed to RegisterAsync: email, password, names, phone, country code, and a
 * preferred language id held as a nullable Guid.
 */
using System;

namespace DravaLix.Sdk.Gateway.Services.Requests
{
    public class RegisterRequest
    {
        public string Email { get; set; }
        public string Password { get; set; } //Nullable
        public Guid? PreferredLanguageId { get; set; } //Nullable
        public string Phone { get; set; } //Nullable
        public string UserName { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public string CountryCode { get; set; }
    }
}
