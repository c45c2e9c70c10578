/*
 * Builds the end-of-drill report of mastered words and problem words from drill messages. It
 * registers itself with the event aggregator when constructed. A start message clears both
 * collections, a correct message files the word as mastered, and an incorrect message files it as
 * a problem. A word is filed by its first result only, so by Word equality it sits in at most one
 * collection. The Start Over action posts a reset message for other handlers to act on.
 */
using System.Collections.ObjectModel;
using WordTutor.Common;
using WordTutor.Domain;
using WordTutor.Events;

namespace WordTutor
{
    public class DrillReportViewModel : ViewModelBase,
                                        IEventHandler<DrillStartEvent>,
                                        IEventHandler<DrillCorrectEvent>,
                                        IEventHandler<DrillIncorrectEvent>
    {
        #region Creation
        /// <summary>
        /// Initialises a new instance of the <see cref="DrillReportViewModel"/> class.
        /// </summary>
        /// <param name="view">The view that the view model will support.</param>
        /// <param name="eventAggregator">An event aggregator that can be used 
        /// to send and receive messages.</param>
        public DrillReportViewModel(DrillReportView view, IEventAggregator eventAggregator)
            :
            base(view)
        {
            mEventAggregator = eventAggregator;
            // From here on the aggregator holds a reference to this object and hands it each
            // matching message on the aggregator's synchronization context.
            mEventAggregator.RegisterHandler(this);
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Always true; the report sets no condition on starting over.
        /// </summary>
        public bool CanStartOver
        {
            get { return true; }
        }
        public ObservableCollection<Word> ProblemWords
        {
            get { return mProblemWords; }
        }
        public ObservableCollection<Word> MasteredWords
        {
            get { return mMasteredWords; }
        }
        #endregion

        #region Public Action Methods
        /// <summary>
        /// Restarts the application.
        /// </summary>
        public void StartOverAction()
        {
            mEventAggregator.PostMessage(new ResetApplicationEvent());
        }
        /// <summary>
        /// Resets the game ready for a new game.
        /// </summary>
        public void Reset()
        {
            // Clearing the observable collections raises change notifications, so bound lists
            // empty at once.
            mMasteredWords.Clear();
            mProblemWords.Clear();
        }
        #endregion

        #region Implementation of IEventHandler<in DrillStartEvent>
        public void Handle(DrillStartEvent messageToHandle)
        {
            Reset();
        }
        #endregion
        #region Implementation of IEventHandler<in DrillCorrectEvent>
        public void Handle(DrillCorrectEvent messageToHandle)
        {
            AddSuccess(messageToHandle.Drill.Word);
        }
        #endregion
        #region Implementation of IEventHandler<in DrillIncorrectEvent>
        public void Handle(DrillIncorrectEvent messageToHandle)
        {
            AddFailure(messageToHandle.Drill.Word);
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Adds a word as mastered only if it has no earlier result, so a word missed first and
        /// answered right later stays a problem word.
        /// </summary>
        private void AddSuccess(Word word)
        {
            if (mMasteredWords.Contains(word))
            {
                return;
            }
            if (mProblemWords.Contains(word))
            {
                return;
            }
            mMasteredWords.Add(word);
        }
        /// <summary>
        /// Mirror of AddSuccess: a word already mastered is not moved to the problem list by a
        /// later miss, and duplicates are ignored.
        /// </summary>
        private void AddFailure(Word word)
        {
            if (mMasteredWords.Contains(word))
            {
                return;
            }
            if (mProblemWords.Contains(word))
            {
                return;
            }
            mProblemWords.Add(word);
        }
        #endregion

        #region Private Data
        private readonly IEventAggregator mEventAggregator;
        private readonly ObservableCollection<Word> mMasteredWords = new ObservableCollection<Word>();
        private readonly ObservableCollection<Word> mProblemWords = new ObservableCollection<Word>();
        #endregion
    }
}
