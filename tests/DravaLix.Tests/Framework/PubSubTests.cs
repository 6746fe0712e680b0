/*
 * Tests PubSub<T> on its own. It covers delivery order, unsubscribing one subscriber and one key,
 * filtering by message subtype, and a handler that unsubscribes itself during delivery.
 * Subscribers are plain objects, used only as identities for UnSub.
 */
using System.Collections.Generic;
using DravaLix.Framework.PubSub;

namespace DravaLix.Tests.Framework
{
    public class PubSubTests
    {
        private class Message
        {
            public string Text { get; set; }
        }

        private class DerivedMessage : Message
        {
        }

        [Fact]
        public void Pub_ReachesEverySubscriberInOrder_AndUnSubStopsOnlyThatSubscriber()
        {
            var pubSub = new PubSub<Message>();
            var received = new List<string>();
            object first = new object(), second = new object();
            pubSub.Sub(first, m => received.Add("first:" + m.Text));
            // The overload with handler first and subscriber second registers in the same way.
            pubSub.Sub(m => received.Add("second:" + m.Text), second);

            pubSub.Pub(new Message { Text = "a" });
            pubSub.UnSub(first);
            pubSub.Pub(new Message { Text = "b" });

            // Handlers run in subscription order, and after UnSub(first) only the second handler
            // gets "b".
            Assert.Equal(new[] { "first:a", "second:a", "second:b" }, received);
        }

        [Fact]
        public void KeyedMessages_ReachOnlyHandlersOfThatKey()
        {
            var pubSub = new PubSub<Message>();
            var plain = new List<string>();
            var keyed = new List<string>();
            object subscriber = new object();
            pubSub.Sub(subscriber, m => plain.Add(m.Text));
            // One subscriber holds both a plain and a keyed handler. Each message reaches only the
            // handler that matches its key, or its lack of one.
            pubSub.Sub(subscriber, "tickRendered", m => keyed.Add(m.Text));

            pubSub.Pub(new Message { Text = "raw" });
            pubSub.Pub(new Message { Text = "rendered" }, "tickRendered");
            // Removing the key leaves the plain handler in place, so "raw2" still arrives while
            // "late" does not.
            pubSub.UnSub(subscriber, "tickRendered");
            pubSub.Pub(new Message { Text = "late" }, "tickRendered");
            pubSub.Pub(new Message { Text = "raw2" });

            Assert.Equal(new[] { "raw", "raw2" }, plain);
            Assert.Equal(new[] { "rendered" }, keyed);
        }

        [Fact]
        public void TypedSub_ReceivesOnlyMessagesOfThatType()
        {
            var pubSub = new PubSub<Message>();
            var received = new List<string>();
            // The typed Sub receives only DerivedMessage instances, though the pub-sub accepts any
            // Message.
            pubSub.Sub<DerivedMessage>(this, m => received.Add(m.Text));

            pubSub.Pub(new Message { Text = "base" });
            pubSub.Pub(new DerivedMessage { Text = "derived" });

            Assert.Equal(new[] { "derived" }, received);
        }

        [Fact]
        public void HandlerThatUnsubscribesItself_DoesNotStopDeliveryToOthers()
        {
            var pubSub = new PubSub<Message>();
            var received = new List<string>();
            object once = new object(), other = new object();
            // Unsubscribing inside its own handler during Pub must not skip the next handler in
            // that same delivery.
            pubSub.Sub(once, m => { received.Add("once"); pubSub.UnSub(once); });
            pubSub.Sub(other, m => received.Add("other"));

            pubSub.Pub(new Message());
            pubSub.Pub(new Message());

            // "once" appears only for the first Pub, while "other" receives both.
            Assert.Equal(new[] { "once", "other", "other" }, received);
        }
    }
}
