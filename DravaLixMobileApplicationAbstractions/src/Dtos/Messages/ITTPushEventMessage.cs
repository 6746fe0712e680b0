namespace DravaLix.Mobile.Application.Abstractions.Dtos.Messages
{
    /// <summary>
    /// A request to the TeleTrader push subscriber, published through IPubSub.
    /// </summary>
    public interface ITTPushEventMessage
    {
    }

    public class TTPushEventSubscribe : ITTPushEventMessage
    {
        /// <summary>
        /// Assets to receive push updates for, and whether to get a snapshot or every update.
        /// </summary>
        public System.Collections.Generic.IList<Asset> Assets { get; set; }
        public TTPushType PushType { get; set; }
    }

    /// <summary>
    /// Carries no data; the message type alone asks to stop push updates.
    /// </summary>
    public class TTPushEventUnsubscribe : ITTPushEventMessage
    {

    }
    
}
