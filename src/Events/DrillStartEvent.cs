/*
 * Message carrying a word list for a drill; on receipt the drill report clears its previous
 * results.
 */
namespace WordTutor.Events
{
    public class DrillStartEvent
    {
        public DrillStartEvent(WordListViewModel wordList)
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
