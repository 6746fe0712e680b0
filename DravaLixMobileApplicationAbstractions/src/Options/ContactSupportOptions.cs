/*
 * Support contact settings: a list of recipient strings and a contact URL.
 */
using System.Collections.Generic;

namespace DravaLix.Mobile.Application.Abstractions.Options
{
    public class ContactSupportOptions
    {
        public IEnumerable<string> ContactSupportRecipients { get; set; }

        public string ContactSupportUrl { get; set; }
    }
}
