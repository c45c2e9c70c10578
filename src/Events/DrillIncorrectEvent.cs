/*
 * Message posted after a wrong guess, carrying the missed word drill; the drill report files its
 * word as a problem.
 */
namespace WordTutor.Events
{
    public class DrillIncorrectEvent
    {
        public DrillIncorrectEvent(WordDrillViewModel drill)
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
