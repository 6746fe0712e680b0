using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DravaLix.Framework.Abstractions.Email;
using Xamarin.Essentials;

namespace DravaLix.Framework.Email
{
    /// <summary>
    /// Implements IEmailService interface on Xamarin.Essentials.
    /// </summary>
    /// <seealso cref="IEmailService" />
    public class EmailService : IEmailService
    {
        /// <inheritdoc cref="IEmailService.ComposeAsync"/>
        public Task ComposeAsync(string subject, string body, IEnumerable<string> recipients) =>
            Xamarin.Essentials.Email.ComposeAsync(new EmailMessage(subject, body, recipients?.ToArray()));
    }
}
