using WordTutor.Common;
using WordTutor.Domain;

namespace WordTutor
{
    /// <summary>
    /// Presents one word for editing, raising change notification as its text and pronunciation
    /// are edited.
    /// </summary>
    public class WordViewModel : NotifyPropertyChangedBase
    {
        #region Creation
        /// <summary>
        /// Initializes a new instance of the <see cref="WordViewModel"/> class.
        /// </summary>
        /// <param name="word">The word that is edited.</param>
        public WordViewModel(Word word)
        {
            mSubject = word;
        }
        #endregion

        #region Public Properties
        public Word Subject
        {
            get { return mSubject; }
        }
        public string Text
        {
            get { return mSubject.Text; }
            set
            {
                mSubject.Text = value;
                OnPropertyChanged(() => Text);
                OnPropertyChanged(() => IsEmpty);
            }
        }
        public string Pronounced
        {
            get { return mSubject.Pronounced; }
            set
            {
                mSubject.Pronounced = value;
                OnPropertyChanged(() => Pronounced);
            }
        }
        public bool IsEmpty
        {
            get { return mSubject.IsEmpty; }
        }
        #endregion

        #region Private Data
        private readonly Word mSubject;
        #endregion
    }
}
