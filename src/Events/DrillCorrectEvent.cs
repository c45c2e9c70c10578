/*
 * Message posted after a correct guess, carrying the answered word drill; the drill report reads
 * the drill's word.
 */
namespace WordTutor.Events
{
    public class DrillCorrectEvent
    {
        public DrillCorrectEvent(WordDrillViewModel drill)
        {
            mDrill = drill;
        }

        #region Public Properties
        public WordDrillViewModel Drill
        {
            get { return mDrill; }
        }
        #endregion
        #region Private Data
        private readonly WordDrillViewModel mDrill;
        #endregion
    }
}
