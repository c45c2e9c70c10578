using System.Collections.ObjectModel;

namespace WordTutor.Domain
{
    /// <summary>
    /// The words of one word list file.
    /// </summary>
    public class WordList
    {
        #region Creation
        /// <summary>
        /// Initializes a new instance of the <see cref="WordList"/> class with no words.
        /// </summary>
        public WordList()
        {
            Words = new ObservableCollection<Word>();
        }
        #endregion

        #region Public Properties
        public ObservableCollection<Word> Words { get; set; }
        #endregion
    }
}
