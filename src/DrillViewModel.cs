/*
 * Runs one drill over up to ten words from a word list. Start fills a queue of word drills and
 * asks one. Each guess posts a correct or incorrect message, and a wrong answer puts two copies of
 * that drill back in the queue. When the current drill raises Completed, the next one is drawn at
 * random. When the queue is empty, a closing phrase is said and a finished message is posted.
 * Start must run before Play or TryGuess, which use CurrentDrill.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using WordTutor.Common;
using WordTutor.Domain;
using WordTutor.Events;

namespace WordTutor
{
    public class DrillViewModel : ViewModelBase
    {
        #region Creation
        /// <summary>
        /// Initialized a new instance of the <see cref="DrillViewModel"/> class.
        /// </summary>
        /// <param name="view">The view that the view model will support.</param>
        /// <param name="reader">An interface to the WPF speech synthesizer.</param>
        /// <param name="eventAggregator">An aggregator of events.</param>
        public DrillViewModel(DrillView view, WordReader reader, IEventAggregator eventAggregator)
            : base(view)
        {
            mReader = reader;
            mEventAggregator = eventAggregator;
        }
        #endregion
        #region Public Properties
        public int WordCount
        {
            get { return mWordCount; }
            set
            {
                if (!Equals(mWordCount, value))
                {
                    mWordCount = value;
                    OnPropertyChanged(() => WordCount);
                }
            }
        }
        public WordDrillViewModel CurrentDrill
        {
            get { return mCurrentDrill; }
            // Moves the Completed subscription from the old drill to the new one, so only the
            // current drill can call NextWord; without the unsubscribe, a replaced drill could
            // still advance the queue.
            set
            {
                if (!Equals(mCurrentDrill, value))
                {
                    if (mCurrentDrill != null)
                    {
                        mCurrentDrill.Completed -= WordDrillCompleted;
                    }
                    mCurrentDrill = value;
                    OnPropertyChanged(() => CurrentDrill);
                    if (mCurrentDrill != null)
                    {
                        mCurrentDrill.Completed += WordDrillCompleted;
                    }
                }
            }
        }
        public int Errors
        {
            get { return mErrors.Count; }
        }
        public int Remaining
        {
            get { return mDrills.Count; }
        }
        #endregion
        #region Public Methods
        public void Start(WordListViewModel wordList)
        {
            // Drops empty entries, sorts by Rank ascending and keeps the first ten: with 25 usable
            // words the ten lowest-ranked are drilled, and with 4 all four are.
            List<WordDrillViewModel> drills = wordList.Words
                .Where(w => !w.IsEmpty)
                .Select(w => new WordDrillViewModel(w, mReader))
                .OrderBy(m => m.Rank)
                .Take(10)
                .ToList();
            mDrills.Clear();
            mErrors.Clear();
            mDrills.AddRange(drills);

            NextWord();
        }
        private void NextWord()
        {
            if (mDrills.Count > 0)
            {
                // Takes a random entry and removes it, so each queued drill is asked once; with 3
                // left, Next(3) gives 0, 1 or 2.
                int index = mGenerator.Next(mDrills.Count);
                CurrentDrill = mDrills[index];
                mDrills.RemoveAt(index);
                CurrentDrill.Ask();
            }
            else
            {
                // Also reached straight from Start when the list has no non-empty words.
                mReader.Say("Test complete. Well done.");
                mEventAggregator.PostMessage(new DrillFinishedEvent());
            }

            OnPropertyChanged(() => Remaining);
            OnPropertyChanged(() => Errors);
        }
        public void Play()
        {
            CurrentDrill.Ask();
        }
        public void TryGuess()
        {
            // A blank entry is ignored, so pressing Return on an empty box neither counts as an
            // error nor posts a message.
            if (CurrentDrill.IsBlank)
            {
                return;
            }

            if (CurrentDrill.IsCorrect)
            {
                mEventAggregator.PostMessage(
                    new DrillCorrectEvent(CurrentDrill));

                CurrentDrill.Correct();
            }
            else
            {
                mEventAggregator.PostMessage(new DrillIncorrectEvent(CurrentDrill));
                // Each miss queues two clones, so the word is asked twice more; mErrors counts
                // misses, not distinct words, so missing the same word twice makes Errors 2.
                mDrills.Add(CurrentDrill.Clone());
                mDrills.Add(CurrentDrill.Clone());
                mErrors.Add(CurrentDrill);

                CurrentDrill.Wrong();
            }
        }
        #endregion

        #region Private Methods

        private void WordDrillCompleted(object sender, EventArgs arguments)
        {
            NextWord();
        }
        #endregion

        #region Private Data
        private int mWordCount;
        private readonly List<WordDrillViewModel> mDrills = new List<WordDrillViewModel>();
        private readonly List<WordDrillViewModel> mErrors = new List<WordDrillViewModel>();
        private readonly WordReader mReader;
        private readonly Random mGenerator = new Random();
        private readonly IEventAggregator mEventAggregator;
        private WordDrillViewModel mCurrentDrill;
        #endregion
    }
}
