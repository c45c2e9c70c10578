/*
 * Backs an editor for one word list. A ModifyWordListEvent from the event aggregator sets the
 * current list, and its words are wrapped in WordViewModel items in an observable collection. Add,
 * remove and selection changes act on those wrappers. Save and SaveAs first copy each wrapper's
 * Subject back into the list model, then hand the list to the saver. Play speaks the selected word
 * through the reader, and Close posts a ResetApplicationEvent; the Can members report whether each
 * action applies.
 */
using System.Collections.ObjectModel;
using System.Linq;
using WordTutor.Common;
using WordTutor.Domain;
using WordTutor.Events;

namespace WordTutor
{
    public class ModifyWordListViewModel : ViewModelBase, IEventHandler<ModifyWordListEvent>
    {
        #region Initialization

        private readonly IEventAggregator mEventAggregator;
        private readonly WordReader mWordReader;
        private readonly WordListSaver mSaver;
        private readonly FileSaveViewModel mSaveViewModel;
        private readonly ObservableCollection<WordViewModel> mWords = new ObservableCollection<WordViewModel>();
        private WordListViewModel mCurrentWordList;
        private WordViewModel mSelectedWord;

        public ModifyWordListViewModel(ModifyWordListView view,
            IEventAggregator eventAggregator, WordReader wordReader, WordListSaver saver, FileSaveViewModel saveViewModel)
            : base(view)
        {
            mEventAggregator = eventAggregator;
            mWordReader = wordReader;
            mSaver = saver;
            mSaveViewModel = saveViewModel;
            // Registering in the constructor lets the instance receive list events from the moment
            // it is built.
            mEventAggregator.RegisterHandler(this);
        }

        #endregion

        #region Event handling

        public void Handle(ModifyWordListEvent messageToHandle)
        {
            CurrentWordList = messageToHandle.WordList;
        }

        #endregion

        #region Utility

        /// <summary>
        /// Rebuilds the model's word collection from the wrappers in their current order, so words
        /// added only to Words reach the list; both save actions call it just before saving.
        /// </summary>
        private void UpdateModel()
        {
            mCurrentWordList.Words = new ObservableCollection<Word>(Words.Select(w => w.Subject));
        }

        #endregion

        #region ViewModel observed properties

        public string Caption
        {
            get
            {
                if (CurrentWordList == null)
                {
                    return "Modify Word List";
                }
                if (!CurrentWordList.HasFilePath)
                {
                    return "New Word List";
                }
                return string.Format("Modify Word List \"{0}\"",
                    CurrentWordList.DisplayName);
            }
        }

        public ObservableCollection<WordViewModel> Words
        {
            get { return mWords; }
        }

        public WordViewModel SelectedWord
        {
            get { return mSelectedWord; }
            set
            {
                // The Equals guard skips notifications when the same item is set again. CanPlay,
                // CanRemove and CanEdit depend only on the selection, so they are refreshed with
                // it.
                if (!Equals(mSelectedWord, value))
                {
                    mSelectedWord = value;
                    OnPropertyChanged(() => SelectedWord);
                    OnPropertyChanged(() => CanPlay);
                    OnPropertyChanged(() => CanRemove);
                    OnPropertyChanged(() => CanEdit);
                }
            }
        }

        public WordListViewModel CurrentWordList
        {
            get { return mCurrentWordList; }
            private set
            {
                if (!Equals(mCurrentWordList, value))
                {
                    // The old words and the selection are cleared before the new list is loaded,
                    // so when the list becomes null the collection stays empty, and Add cannot
                    // put a word of the old list into the new one.
                    mWords.Clear();
                    SelectedWord = null;
                    mCurrentWordList = value;
                    if (mCurrentWordList != null)
                    {
                        foreach (var w in mCurrentWordList.Words)
                        {
                            mWords.Add(new WordViewModel(w));
                        }
                    }
                    // Caption and CanSave depend on which list is loaded and whether it has a file
                    // path, so they are raised after every list change.
                    OnPropertyChanged(() => Caption);
                    OnPropertyChanged(() => CurrentWordList);
                    OnPropertyChanged(() => CanSave);
                }
            }
        }

        #endregion

        #region Save

        public bool CanSave
        {
            get { return mCurrentWordList != null && mCurrentWordList.HasFilePath; }
        }

        public void SaveAction()
        {
            UpdateModel();
            mCurrentWordList.Save(mSaver);
        }

        #endregion

        #region Save as

        public bool CanSaveAs
        {
            // Save As is always offered, so a list without a file path, which CanSave rejects, can
            // still be written.
            get { return true; }
        }

        public void SaveAsAction()
        {
            string selectedFile = mSaveViewModel.SelectWordListFile();
            // A null selection leaves both the collection and the model untouched.
            if (selectedFile != null)
            {
                UpdateModel();
                mCurrentWordList.SaveAs(mSaver, selectedFile);
                // The empty property name raises a change for all properties, since SaveAs can
                // give the list a file path and so change Caption and CanSave.
                OnPropertyChanged(string.Empty);
            }
        }

        #endregion

        #region Close

        public bool CanClose
        {
            get { return true; }
        }

        public void CloseAction()
        {
            mEventAggregator.PostMessage(new ResetApplicationEvent());
        }

        #endregion

        #region Play

        public bool CanPlay
        {
            get { return SelectedWord != null; }
        }

        public void PlayAction()
        {
            var w = SelectedWord.Subject;
            // When the word has a pronunciation, that string is spoken instead of the written
            // text.
            var text = w.HasPronunciation
                ? w.Pronounced
                : w.Text;
            mWordReader.Say(text);
        }
        #endregion

        #region Add

        public bool CanAdd()
        {
            return true;
        }

        public void AddAction()
        {
            // save the current selected word if it is valid
            if (SelectedWord != null && !SelectedWord.IsEmpty &&
                !Words.Contains(SelectedWord))
            {
                Words.Add(SelectedWord);
            }

            // select a new empty word to edit
            SelectedWord = new WordViewModel(new Word());
        }

        #endregion

        #region Edit

        public bool CanEdit
        {
            get { return SelectedWord != null; }
        }

        #endregion

        #region Remove

        public bool CanRemove
        {
            get { return SelectedWord != null; }
        }

        public void RemoveAction()
        {
            // A selection that is not in Words, such as the empty word made by Add, gives -1, and
            // then nothing is removed.
            var i = Words.IndexOf(SelectedWord);
            if (i != -1)
            {
                // Removal updates the model at once, unlike additions, which reach it only when
                // saving.
                mCurrentWordList.Remove(SelectedWord);
                Words.Remove(SelectedWord);
                // The index is clamped so the selection moves to the word that took the removed
                // one's place. With three words, removing index 2 leaves Count 2 and Min(1, 2)
                // selects index 1; removing index 0 gives Min(1, 0) = 0, the next word.
                i = System.Math.Min(Words.Count - 1, i);
                // When the last word is removed, Count - 1 is -1 and nothing is left selected.
                if (i >= 0)
                {
                    SelectedWord = Words[i];
                }
                else
                {
                    SelectedWord = null;
                }
            }
        }

        #endregion
    }
}
