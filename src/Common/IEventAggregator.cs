namespace WordTutor.Common
{
    /// <summary>
    /// Sends and posts messages to the handlers registered for their type.
    /// </summary>
    public interface IEventAggregator
    {
        #region Public Methods
        /// <summary>
        /// Sends the message synchronously.
        /// </summary>
        /// <typeparam name="T">The type of the message.</typeparam>
        /// <param name="message">Message to send.</param>
        void SendMessage<T>(T message);

        /// <summary>
        /// Posts the message asynchronously.
        /// </summary>
        /// <typeparam name="T">The type of the message.</typeparam>
        /// <param name="message">Message to post.</param>
        void PostMessage<T>(T message);

        /// <summary>
        /// Adds a handler to the collection of event handlers.
        /// </summary>
        /// <param name="eventHandler">An event handler of any type.</param>
        void RegisterHandler(IEventHandler eventHandler);

        /// <summary>
        /// Removes a handler from the collection of event handlers.
        /// </summary>
        /// <param name="eventHandler">An event handler of any type.</param>
        void UnregisterHandler(IEventHandler eventHandler);
        #endregion
    }
}
