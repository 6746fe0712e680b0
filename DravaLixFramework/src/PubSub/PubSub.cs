/*
 * Delivers messages of type T to handlers kept in one lock-guarded list, where each entry pairs a
 * subscriber object, an optional key and a handler. Pub selects the entries whose key equals the
 * published key, with null matching only entries subscribed without a key, and runs them after
 * leaving the lock. UnSub removes entries by subscriber identity and key together. The typed Sub
 * wraps its handler so that it sees only messages of the derived type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DravaLix.Framework.Abstractions.PubSub;

namespace DravaLix.Framework.PubSub
{
    /// <summary>
    /// Implements IPubSub interface: handlers run on the publishing thread, in the order they subscribed.
    /// </summary>
    /// <seealso cref="IPubSub{T}" />
    public class PubSub<T> : IPubSub<T>
    {
        private readonly object sync = new object();
        /// <summary>
        /// Duplicates are kept: subscribing the same subscriber twice adds two entries, so the
        /// handler runs twice per message, and one UnSub removes both.
        /// </summary>
        private readonly List<Subscription> subscriptions = new List<Subscription>();

        /// <inheritdoc cref="IPubSub{T}.Pub(T)"/>
        public void Pub(T data) => Pub(data, null);

        /// <inheritdoc cref="IPubSub{T}.Pub(T, string)"/>
        public void Pub(T data, string key)
        {
            Subscription[] receivers;
            // Only the filtering holds the lock, so a slow handler does not block other threads
            // that subscribe or publish.
            lock (sync)
            {
                // A copy, so a handler may subscribe or unsubscribe while the message is delivered.
                receivers = subscriptions.Where(s => s.Key == key).ToArray();
            }

            // A receiver unsubscribed during delivery still gets this message, because it is
            // already in the snapshot.
            foreach (Subscription receiver in receivers)
            {
                // A throwing handler stops delivery to the remaining receivers, and the exception
                // reaches the publisher.
                receiver.Action(data);
            }
        }

        /// <inheritdoc cref="IPubSub{T}.Sub(object, Action{T})"/>
        public void Sub(object subscriber, Action<T> action) => Add(subscriber, null, action);

        /// <inheritdoc cref="IPubSub{T}.Sub(Action{T}, object)"/>
        public void Sub(Action<T> action, object subscriber) => Add(subscriber, null, action);

        /// <inheritdoc cref="IPubSub{T}.Sub(object, string, Action{T})"/>
        public void Sub(object subscriber, string key, Action<T> action) => Add(subscriber, key, action);

        /// <inheritdoc cref="IPubSub{T}.Sub{TMessage}(object, Action{TMessage})"/>
        public void Sub<TMessage>(object subscriber, Action<TMessage> action) where TMessage : T
        {
            // Checked here because the wrapping lambda handed to Add is never null, so Add's own
            // check cannot catch this case.
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            Add(subscriber, null, data =>
            {
                // Other subtypes of T, and null, fail the pattern and are skipped silently.
                if (data is TMessage message)
                {
                    action(message);
                }
            });
        }

        /// <inheritdoc cref="IPubSub{T}.UnSub(object)"/>
        public void UnSub(object subscriber) => UnSub(subscriber, null);

        /// <inheritdoc cref="IPubSub{T}.UnSub(object, string)"/>
        public void UnSub(object subscriber, string key)
        {
            lock (sync)
            {
                // The key must match exactly, so UnSub(subscriber) leaves that subscriber's keyed
                // entries in place.
                subscriptions.RemoveAll(s => ReferenceEquals(s.Subscriber, subscriber) && s.Key == key);
            }
        }

        private void Add(object subscriber, string key, Action<T> action)
        {
            if (subscriber == null)
            {
                throw new ArgumentNullException(nameof(subscriber));
            }

            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            lock (sync)
            {
                subscriptions.Add(new Subscription(subscriber, key, action));
            }
        }

        private sealed class Subscription
        {
            public Subscription(object subscriber, string key, Action<T> action)
            {
                Subscriber = subscriber;
                Key = key;
                Action = action;
            }

            public object Subscriber { get; }

            public string Key { get; }

            public Action<T> Action { get; }
        }
    }
}
