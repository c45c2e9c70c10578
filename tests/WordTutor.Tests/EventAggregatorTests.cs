/*
 * Checks the event aggregator's routing: a sent message reaches only the handlers registered for
 * its type, an unregistered handler receives nothing, and registering null is refused with
 * ArgumentNullException. Two small handlers record what reaches them, one keeping the messages
 * themselves and one just a count.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using WordTutor.Common;
using WordTutor.Events;
using Xunit;

namespace WordTutor.Tests
{
    public class EventAggregatorTests
    {
        private class ResetHandler : IEventHandler<ResetApplicationEvent>
        {
            public List<ResetApplicationEvent> Received { get; } = new List<ResetApplicationEvent>();

            public void Handle(ResetApplicationEvent messageToHandle)
            {
                Received.Add(messageToHandle);
            }
        }

        private class FinishedHandler : IEventHandler<DrillFinishedEvent>
        {
            public int Received { get; private set; }

            public void Handle(DrillFinishedEvent messageToHandle)
            {
                Received++;
            }
        }

        /// <summary>
        /// Installs a new base SynchronizationContext on the calling thread before each aggregator
        /// is built, so every test starts from the same current context whatever the runner left
        /// there.
        /// </summary>
        private static EventAggregator CreateAggregator()
        {
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            return new EventAggregator();
        }

        [Fact]
        public void SendReachesOnlyTheHandlersOfThatMessageType()
        {
            EventAggregator aggregator = CreateAggregator();
            var reset = new ResetHandler();
            var finished = new FinishedHandler();
            aggregator.RegisterHandler(reset);
            aggregator.RegisterHandler(finished);
            var message = new ResetApplicationEvent();

            // The assertions follow straight after SendMessage, so the test expects delivery to be
            // finished when it returns.
            aggregator.SendMessage(message);

            // Assert.Single demands exactly one delivery, and Assert.Same that the handler got the
            // very instance that was sent.
            Assert.Same(message, Assert.Single(reset.Received));
            Assert.Equal(0, finished.Received);
        }

        [Fact]
        public void UnregisteredHandlerGetsNothing()
        {
            EventAggregator aggregator = CreateAggregator();
            var reset = new ResetHandler();
            aggregator.RegisterHandler(reset);

            aggregator.UnregisterHandler(reset);
            aggregator.SendMessage(new ResetApplicationEvent());

            Assert.Empty(reset.Received);
        }

        [Fact]
        public void RegisteringNullThrows()
        {
            Assert.Throws<ArgumentNullException>(() => CreateAggregator().RegisterHandler(null));
        }
    }
}
