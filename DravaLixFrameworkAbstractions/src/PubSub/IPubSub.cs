using System;

namespace DravaLix.Framework.Abstractions.PubSub
{
    /// <summary>
    /// Publish/subscribe of messages of type <typeparamref name="T"/>. A message published with a
    /// key reaches only the handlers subscribed with that key; one published without a key reaches
    /// only the handlers subscribed without one.
    /// </summary>
    public interface IPubSub<T>
    {
        void Pub(T data);

        void Pub(T data, string key);

        void Sub(object subscriber, Action<T> action);

        void Sub(Action<T> action, object subscriber);

        void Sub(object subscriber, string key, Action<T> action);

        /// <summary>
        /// Subscribes to the published messages that are of type <typeparamref name="TMessage"/>.
        /// </summary>
        void Sub<TMessage>(object subscriber, Action<TMessage> action) where TMessage : T;

        /// <summary>
        /// Removes the handlers <paramref name="subscriber"/> added without a key.
        /// </summary>
        void UnSub(object subscriber);

        void UnSub(object subscriber, string key);
    }
}
