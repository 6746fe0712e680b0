/*
 * Holds settings for real-time push connections: a server URL and three hub sections. Each section
 * carries a Hub and EventName from HubSignalR. The post section adds a list of subscriptions and a
 * subscriber method name, and the signal section adds method and event names for trade and
 * editorial messages.
 */
using System.Collections.Generic;

namespace DravaLix.Mobile.Application.Options
{
    public class SignalROptions
    {
        public string PushServerUrl { get; set; }
        public HubSignalR Calendar { get; set; }
        public PostHubSignalR Post { get; set; }
        public SignalSignalR Signal { get; set; }
    }

    public class HubSignalR
    {
        public string Hub { get; set; }
        public string EventName { get; set; }
    }

    public class PostHubSignalR : HubSignalR
    {
        public List<string> Subscriptions { get; set; }
        public string SubscriberMethodName { get; set; }
    }

    public class SignalSignalR : HubSignalR
    {
        public string TradeUpdatedMethodName { get; set; }
        public string TradeUpdatedEventName { get; set; }
        public string EditorialMethodName { get; set; }
        public string EditorialCreatedEventName { get; set; }
        public string EditorialUpdatedEventName { get; set; }
        public string EditorialDeletedEventName { get; set; }
    }
}
