// Stand-in for Xamarin.Essentials.Email: composing a message records and logs its recipients and subject.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Email
    {
        /// <summary>
        /// Nothing is shown or sent: only recipients and subject are recorded, the body is ignored.
        /// </summary>
        public static Task ComposeAsync(EmailMessage message)
        {
            PlatformRequests.Record("email", $"to={string.Join(";", message.To)} subject={message.Subject}");
            return Task.CompletedTask;
        }
    }

    public class EmailMessage
    {
        public EmailMessage(string subject, string body, params string[] to)
        {
            Subject = subject;
            Body = body;
            To = new List<string>(to ?? new string[0]);
        }

        public string Subject { get; set; }

        public string Body { get; set; }

        public List<string> To { get; set; }
    }
}
