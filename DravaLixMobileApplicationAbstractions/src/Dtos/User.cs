/*
 * User record with email, premium state, premium expiry and access token.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class User
    {
        public Guid Id { get; set; }
        public string Email { get; set; }
        public bool IsPremium { get; set; }
        public DateTime? PremiumExpirationDate { get; set; }
        public string AccessToken { get; set; }
        /// <summary>
        /// A user is anonymous exactly when Id is Guid.Empty. Any other id makes IsAnonymous false,
        /// even without an email or token.
        /// </summary>
        public bool IsAnonymous => Id == Guid.Empty;
    }
}
