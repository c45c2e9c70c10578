using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using WordTutor.Common;
using WordTutor.Domain;
using WordTutor.Events;

namespace WordTutor
{
    /// <summary>
    /// Lists the word lists the learner knows, remembers them between runs, and starts a drill or
    /// an edit of the selected one.
    /// </summary>
    public class StartViewModel : ViewModelBase, IEventHandler<ResetApplicationEvent>
    {
        #region Creation
        /// <summary>
        /// Initialises a new instance of the <see cref="StartViewModel"/> class with the word
        /// lists remembered from earlier runs whose files still exist.
        /// </summary>
        /// <param name="view">The view that the view model will support.</param>
        /// <param name="eventAggregator">An event aggregator that can be used 
        /// to send and receive messages.</param>
        /// <param name="loader">Reads word list files.</param>
        /// <param name="openViewModel">Asks the learner for a word list file.</param>
        /// <param name="store">Keeps the settings that remember the word lists.</param>
        public StartViewModel(StartView view, IEventAggregator eventAggregator, WordListLoader loader,
            FileOpenViewModel openViewModel, WordTutorSettingsStore store)
            : base(view)
        {
            mEventAggregator = eventAggregator;
            mLoader = loader;
            mOpenViewModel = openViewModel;
            mStore = store;
            foreach (string filePath in mStore.Load().KnownWordLists.Where(File.Exists))
            {
                mWordLists.Add(new WordListViewModel(mLoader.Load(filePath), filePath));
            }
            mEventAggregator.RegisterHandler(this);
        }
        #endregion

        #region Public Properties
        public ObservableCollection<WordListViewModel> WordLists
        {
            get { return mWordLists; }
        }
        public WordListViewModel SelectedWordList
        {
            get { return mSelectedWordList; }
            set
            {
                if (!Equals(mSelectedWordList, value))
                {
                    mSelectedWordList = value;
                    OnPropertyChanged(() => SelectedWordList);
                    OnPropertyChanged(() => CanModify);
                    OnPropertyChanged(() => CanDrill);
                }
            }
        }
        public bool CanModify
        {
            get { return mSelectedWordList != null; }
        }
        public bool CanDrill
        {
            get { return mSelectedWordList != null; }
        }
        #endregion

        #region Public Action Methods
        /// <summary>
        /// Reads a word list file the learner chooses, lists and selects it; nothing happens when
        /// the learner cancels.
        /// </summary>
        public void OpenAction()
        {
            string filePath = mOpenViewModel.SelectWordListFile();
            if (filePath != null)
            {
                var wordList = new WordListViewModel(mLoader.Load(filePath), filePath);
                mWordLists.Add(wordList);
                SelectedWordList = wordList;
                RememberWordLists();
            }
        }
        /// <summary>
        /// Lists a new, empty word list with no file and opens it for editing.
        /// </summary>
        public void NewAction()
        {
            var wordList = new WordListViewModel(new WordList(), null);
            mWordLists.Add(wordList);
            mEventAggregator.PostMessage(new ModifyWordListEvent(wordList));
        }
        /// <summary>
        /// Opens the selected word list for editing.
        /// </summary>
        public void ModifyAction()
        {
            mEventAggregator.PostMessage(new ModifyWordListEvent(mSelectedWordList));
        }
        /// <summary>
        /// Starts a spelling test on the selected word list.
        /// </summary>
        public void DrillAction()
        {
            mEventAggregator.PostMessage(new DrillStartEvent(mSelectedWordList));
        }
        #endregion

        #region Implementation of IEventHandler<in ResetApplicationEvent>
        public void Handle(ResetApplicationEvent messageToHandle)
        {
            // A list saved under a new name while away from this screen is remembered now.
            RememberWordLists();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Saves the paths of the listed word lists that have a file.
        /// </summary>
        private void RememberWordLists()
        {
            var settings = new WordTutorSettings();
            settings.KnownWordLists = mWordLists
                .Where(w => w.HasFilePath)
                .Select(w => w.FilePath)
                .ToList();
            mStore.Save(settings);
        }
        #endregion

        #region Private Data
        private readonly IEventAggregator mEventAggregator;
        private readonly WordListLoader mLoader;
        private readonly FileOpenViewModel mOpenViewModel;
        private readonly WordTutorSettingsStore mStore;
        private readonly ObservableCollection<WordListViewModel> mWordLists = new ObservableCollection<WordListViewModel>();
        private WordListViewModel mSelectedWordList;
        #endregion
    }
}
