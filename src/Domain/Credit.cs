namespace WordTutor.Domain
{
    /// <summary>
    /// Immutable display record for one credits entry, except Image, which stays publicly settable.
    /// </summary>
    public class Credit
    {
        #region Creation
        /// <summary>
        /// Initializes a new instance of the <see cref="Credit"/> class.
        /// </summary>
        /// <param name="reason">The reason for the attribution.</param>
        /// <param name="attribution">The attributee.</param>
        /// <param name="url">The URL at the attributee.</param>
        /// <param name="image">The image attributed to the attributee.</param>
        public Credit(string reason, string attribution, string url, string image)
        {
            Reason = reason;
            Attribution = attribution;
            Url = url;
            Image = image;
        }
        #endregion

        #region Public Properties
        public string Reason { get; private set; }
        public string Attribution { get; private set; }
        public string Url { get; private set; }
        public string Image { get; set; }
        #endregion
    }
}
