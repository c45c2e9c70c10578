namespace WordTutor.Common
{
    /// <summary>
    /// Marks a class that can be registered with an <see cref="IEventAggregator"/>.
    /// </summary>
    public interface IEventHandler
    {
    }

    /// <summary>
    /// Handles the messages of one type that an <see cref="IEventAggregator"/> delivers.
    /// </summary>
    /// <typeparam name="T">The type of the message.</typeparam>
    public interface IEventHandler<in T> : IEventHandler
    {
        #region Public Methods
        /// <summary>
        /// Handles a message.
        /// </summary>
        /// <param name="messageToHandle">The message to handle.</param>
        void Handle(T messageToHandle);
        #endregion
    }
}
