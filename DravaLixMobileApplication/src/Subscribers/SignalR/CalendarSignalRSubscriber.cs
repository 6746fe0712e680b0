/*
 * Supplies the SignalR subscriber base with the hub address and event name for calendar event-date
 * updates, typed as EventDateUpdatedMessage, both read from the monitored SignalR options.
 */
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Options;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;

namespace DravaLix.Mobile.Application.Subscribers.SignalR
{
    public class CalendarSignalRSubscriber : SignalRSubscriber<EventDateUpdatedMessage>
    {
        private readonly IOptionsMonitor<SignalROptions> iSignalROptions;

        public CalendarSignalRSubscriber(IOptionsMonitor<SignalROptions> iSignalROptions, IPubSub<EventDateUpdatedMessage> iPubSub, ILogger<CalendarSignalRSubscriber> iLogger)
            : base(iPubSub, iLogger)
        {
            this.iSignalROptions = iSignalROptions ?? throw new ArgumentNullException(nameof(iSignalROptions));
        }

        /// <summary>
        /// Read from CurrentValue on every access, so a changed option is seen on the next read;
        /// the server URL and the calendar hub name are joined with a single slash.
        /// </summary>
        protected override string HubUrl => $"{iSignalROptions.CurrentValue.PushServerUrl}/{iSignalROptions.CurrentValue.Calendar.Hub}";

        protected override string EventName => iSignalROptions.CurrentValue.Calendar.EventName;
    }
}
