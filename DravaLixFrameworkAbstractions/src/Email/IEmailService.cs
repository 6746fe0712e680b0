using System.Collections.Generic;
using System.Threading.Tasks;

namespace DravaLix.Framework.Abstractions.Email
{
    /// <summary>
    /// Opens the mail composer.
    /// </summary>
    public interface IEmailService
    {
        Task ComposeAsync(string subject, string body, IEnumerable<string> recipients);
    }
}
