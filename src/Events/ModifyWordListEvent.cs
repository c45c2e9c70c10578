/*
 * Message carrying a word list to any handler registered for it; it keeps the given reference as
 * is.
 */
namespace WordTutor.Events
{
    public class ModifyWordListEvent
    {
        public ModifyWordListEvent(WordListViewModel wordList)
        {
            mWordList = wordList;
        }

        #region Public Properties
        public WordListViewModel WordList
        {
            get { return mWordList; }
        }
        #endregion
        #region Private Data
        private readonly WordListViewModel mWordList;
        #endregion
    }
}
