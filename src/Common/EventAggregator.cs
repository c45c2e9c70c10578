using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace WordTutor.Common
{
    /// <summary>
    /// Routes messages to every registered handler that implements IEventHandler&lt;T&gt; for the
    /// message type, dispatching through the synchronisation context captured at construction.
    /// </summary>
    public class EventAggregator : IEventAggregator
    {
        #region Public Methods
        /// <summary>
        /// Initializes a new instance of the <see cref="EventAggregator"/> class.
        /// </summary>
        public EventAggregator()
        {
            // Must be built on the UI thread; elsewhere Current is usually null and every later
            // Send or Post throws NullReferenceException.
            mSynchronizationContext = SynchronizationContext.Current;
        }
        #endregion

        #region Implementation of IEventAggregator
        /// <summary>
        /// Sends the message synchronously.
        /// </summary>
        /// <typeparam name="T">The type of the message.</typeparam>
        /// <param name="message">Message to send.</param>
        public void SendMessage<T>(T message)
        {
            // The handler list is snapshotted before dispatch, so handlers added or removed during
            // delivery affect only later messages.
            List<IEventHandler<T>> compatibleHandlers = mHandlers.OfType<IEventHandler<T>>().ToList();

            // Send blocks until every handler has run on the captured context's thread.
            mSynchronizationContext.Send(
                parameter =>
                        {
                            foreach (IEventHandler<T> handler in compatibleHandlers)
                            {
                                handler.Handle(message);
                            }
                        },
                null);
        }

        /// <summary>
        /// Posts the message asynchronously.
        /// </summary>
        /// <typeparam name="T">The type of the message.</typeparam>
        /// <param name="message">Message to post.</param>
        public void PostMessage<T>(T message)
        {
            //  Take a copy of the current list of compatible handlers because otherwise 
            //  there might be a race condition where the list is modified to either add 
            //  or remove a handler (resulting in an exception on some threads) or a 
            //  second list is created on another thread thus resulting in the message 
            //  being sent to an unexpected handler.
            List<IEventHandler<T>> compatibleHandlers = mHandlers.OfType<IEventHandler<T>>().ToList();

            // Post queues delivery and returns at once, so handlers run after the caller has
            // finished its current work.
            mSynchronizationContext.Post(
                parameter =>
                        {
                            foreach (IEventHandler<T> handler in compatibleHandlers)
                            {
                                handler.Handle(message);
                            }
                        },
                null);
        }

        /// <summary>
        /// Adds a handler to the collection of event handlers.
        /// </summary>
        /// <param name="eventHandler">An event handler of any type.</param>
        public void RegisterHandler(IEventHandler eventHandler)
        {
            eventHandler.MustNotBeNull("eventHandler",
                "No handler has been supplied for registration.");

            // Duplicates are not rejected; a handler registered twice receives each message twice.
            mHandlers.Add(eventHandler);
        }
        /// <summary>
        /// Removes a handler from the collection of event handlers.
        /// </summary>
        /// <param name="eventHandler">An event handler of any type.</param>
        public void UnregisterHandler(IEventHandler eventHandler)
        {
            eventHandler.MustNotBeNull("eventHandler",
                "No handler has been supplied for unregistration.");

            // List.Remove drops only the first occurrence and silently ignores a handler that was
            // never registered.
            mHandlers.Remove(eventHandler);
        }
        #endregion
        #region Private Data
        private readonly SynchronizationContext mSynchronizationContext;
        private readonly List<IEventHandler> mHandlers = new List<IEventHandler>();
        #endregion
    }
}
