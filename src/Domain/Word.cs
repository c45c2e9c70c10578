namespace WordTutor.Domain
{
    /// <summary>
    /// One word of a word list: its spelling and, optionally, how it is to be pronounced.
    /// </summary>
    public class Word
    {
        #region Creation
        /// <summary>
        /// Initializes a new instance of the <see cref="Word"/> class with no text and no
        /// pronunciation.
        /// </summary>
        public Word()
        {
            Text = string.Empty;
            Pronounced = string.Empty;
        }
        #endregion

        #region Public Properties
        public string Text { get; set; }
        public string Pronounced { get; set; }

        public bool HasPronunciation
        {
            get { return !string.IsNullOrWhiteSpace(Pronounced); }
        }
        public bool IsEmpty
        {
            get { return string.IsNullOrWhiteSpace(Text); }
        }
        #endregion
    }
}
