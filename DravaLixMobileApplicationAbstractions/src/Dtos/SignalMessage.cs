/*
 * Envelope for a signal message. Content holds an ISignalMessageContent implementation, and
 * ContentType is a string kept next to it.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class SignalMessage
    {
        public DateTime DateUtc { get; set; }

        public Guid Id { get; set; }

        public ISignalMessageContent Content { get; set; }

        public string ContentType { get; set; }
    }
}
