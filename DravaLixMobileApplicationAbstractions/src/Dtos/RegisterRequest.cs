/*
 * Registration data: email, password, an optional preferred language Guid, phone, user name, name,
 * surname and country code.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class RegisterRequest
    {
        public string Email { get; set; }

        public string Password { get; set; }

	    public Guid? PreferredLanguageId { get; set; }

        public string Phone { get; set; }

        public string UserName { get; set; }

        public string Name { get; set; }

        public string Surname { get; set; }

        public string CountryCode { get; set; }
    }
}
