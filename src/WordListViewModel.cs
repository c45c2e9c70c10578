using System.Collections.ObjectModel;
using System.IO;
using WordTutor.Common;
using WordTutor.Domain;

namespace WordTutor
{
    /// <summary>
    /// Presents a word list together with the path of its file, which is null for a new list.
    /// </summary>
    public class WordListViewModel : NotifyPropertyChangedBase
    {
        #region Creation
        /// <summary>
        /// Initializes a new instance of the <see cref="WordListViewModel"/> class.
        /// </summary>
        /// <param name="wordList">The word list.</param>
        /// <param name="filePath">The path of its file, or null when it has none yet.</param>
        public WordListViewModel(WordList wordList, string filePath)
        {
            mWordList = wordList;
            mFilePath = filePath;
        }
        #endregion

        #region Public Properties
        public string FilePath
        {
            get { return mFilePath; }
        }
        public bool HasFilePath
        {
            get { return !string.IsNullOrEmpty(mFilePath); }
        }
        public string DisplayName
        {
            get { return Path.GetFileNameWithoutExtension(mFilePath); }
        }
        public ObservableCollection<Word> Words
        {
            get { return mWordList.Words; }
            set { mWordList.Words = value; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Removes the word from the list.
        /// </summary>
        public void Remove(WordViewModel word)
        {
            Words.Remove(word.Subject);
        }
        /// <summary>
        /// Writes the list to its file.
        /// </summary>
        public void Save(WordListSaver saver)
        {
            saver.Save(mFilePath, mWordList);
        }
        /// <summary>
        /// Writes the list to a new file, which becomes its file from now on.
        /// </summary>
        public void SaveAs(WordListSaver saver, string filePath)
        {
            mFilePath = filePath;
            OnPropertyChanged(() => FilePath);
            OnPropertyChanged(() => HasFilePath);
            OnPropertyChanged(() => DisplayName);
            Save(saver);
        }
        #endregion

        #region Private Data
        private readonly WordList mWordList;
        private string mFilePath;
        #endregion
    }
}
