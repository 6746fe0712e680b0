namespace DravaLix.Mobile.Application.Subscribers.SignalR
{
    /// <summary>
    /// The signal hub subscriber, registered once so that the hosted-subscriber and premium-feature
    /// registrations share its single instance.
    /// </summary>
    public interface ISignalSignalRSubscriber
    {
    }
}
