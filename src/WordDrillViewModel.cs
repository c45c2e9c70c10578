using System;
using WordTutor.Common;
using WordTutor.Domain;

namespace WordTutor
{
    /// <summary>
    /// One word asked in a spelling test: reads it aloud, checks the learner's entry and tells the
    /// learner the result.
    /// </summary>
    public class WordDrillViewModel : NotifyPropertyChangedBase
    {
        #region Creation
        /// <summary>
        /// Initializes a new instance of the <see cref="WordDrillViewModel"/> class.
        /// </summary>
        /// <param name="word">The word asked.</param>
        /// <param name="reader">Reads the word and the results aloud.</param>
        public WordDrillViewModel(Word word, WordReader reader)
        {
            mWord = word;
            mReader = reader;
            // Drawn once, so that ordering drills by rank shuffles them.
            mRank = Random.Shared.Next();
        }
        #endregion

        #region Public Events
        /// <summary>
        /// Raised once the learner has been told the result.
        /// </summary>
        public event EventHandler Completed;
        #endregion

        #region Public Properties
        public Word Word
        {
            get { return mWord; }
        }
        public int Rank
        {
            get { return mRank; }
        }
        public string Entry
        {
            get { return mEntry; }
            set
            {
                mEntry = value;
                OnPropertyChanged(() => Entry);
            }
        }
        public bool IsBlank
        {
            get { return string.IsNullOrWhiteSpace(mEntry); }
        }
        public bool IsCorrect
        {
            get { return !IsBlank && mEntry.Trim() == mWord.Text; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Says the word, as pronounced when it has a pronunciation.
        /// </summary>
        public void Ask()
        {
            mReader.Say(mWord.HasPronunciation ? mWord.Pronounced : mWord.Text);
        }
        /// <summary>
        /// Tells the learner the entry was right.
        /// </summary>
        public void Correct()
        {
            mReader.Say("Correct.");
            OnCompleted();
        }
        /// <summary>
        /// Tells the learner the entry was wrong and spells the word letter by letter.
        /// </summary>
        public void Wrong()
        {
            mReader.Say("Wrong. It is spelt");
            foreach (char letter in mWord.Text)
            {
                mReader.Say(letter.ToString());
            }
            OnCompleted();
        }
        /// <summary>
        /// Makes a fresh drill of the same word.
        /// </summary>
        public WordDrillViewModel Clone()
        {
            return new WordDrillViewModel(mWord, mReader);
        }
        #endregion

        #region Private Methods
        private void OnCompleted()
        {
            EventHandler completed = Completed;
            if (completed != null)
            {
                completed(this, EventArgs.Empty);
            }
        }
        #endregion

        #region Private Data
        private readonly Word mWord;
        private readonly WordReader mReader;
        private readonly int mRank;
        private string mEntry;
        #endregion
    }
}
