/*
 * Hosts every screen in one content area and swaps it when the view models post events: the start
 * screen on creation and on reset, the drill screen when a drill starts, the report when a drill
 * finishes, the word-list editor on modify, and the about screen from a click. Each view model is
 * injected once and kept, so going back to a screen shows the same instance rather than a fresh
 * one.
 */
using System.Windows;
using WordTutor.Common;
using WordTutor.Events;

namespace WordTutor
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml: shows one screen at a time and moves between them as
    /// the view models post their events.
    /// </summary>
    public partial class MainWindow : Window,
                                      IEventHandler<DrillStartEvent>,
                                      IEventHandler<DrillFinishedEvent>,
                                      IEventHandler<ModifyWordListEvent>,
                                      IEventHandler<ResetApplicationEvent>
    {
        #region Creation
        /// <summary>
        /// Initialises a new instance of the <see cref="MainWindow"/> class on the start screen.
        /// </summary>
        public MainWindow(IEventAggregator eventAggregator,
            StartViewModel startViewModel,
            DrillViewModel drillViewModel,
            DrillReportViewModel drillReportViewModel,
            ModifyWordListViewModel modifyWordListViewModel,
            AboutViewModel aboutViewModel)
        {
            // InitializeComponent creates the named screen element, so it has to run before the
            // first ShowScreen.
            InitializeComponent();
            mStartViewModel = startViewModel;
            mDrillViewModel = drillViewModel;
            mDrillReportViewModel = drillReportViewModel;
            mModifyWordListViewModel = modifyWordListViewModel;
            mAboutViewModel = aboutViewModel;
            // Registration comes after every field is set, so an event delivered straight away
            // never meets a null view model.
            eventAggregator.RegisterHandler(this);
            ShowScreen(mStartViewModel);
        }
        #endregion

        #region Implementation of IEventHandler<in DrillStartEvent>
        public void Handle(DrillStartEvent messageToHandle)
        {
            // The drill screen is put up first, then the drill begins on the word list carried by
            // the event.
            ShowScreen(mDrillViewModel);
            mDrillViewModel.Start(messageToHandle.WordList);
        }
        #endregion
        #region Implementation of IEventHandler<in DrillFinishedEvent>
        public void Handle(DrillFinishedEvent messageToHandle)
        {
            ShowScreen(mDrillReportViewModel);
        }
        #endregion
        #region Implementation of IEventHandler<in ModifyWordListEvent>
        public void Handle(ModifyWordListEvent messageToHandle)
        {
            // The modify view model takes the list itself from the same event.
            ShowScreen(mModifyWordListViewModel);
        }
        #endregion
        #region Implementation of IEventHandler<in ResetApplicationEvent>
        public void Handle(ResetApplicationEvent messageToHandle)
        {
            ShowScreen(mStartViewModel);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Replaces whatever view was showing with the given view model's View; nothing here tells
        /// the previous view model it was hidden.
        /// </summary>
        private void ShowScreen(ViewModelBase viewModel)
        {
            screen.Content = viewModel.View;
        }
        private void AboutClick(object sender, RoutedEventArgs e)
        {
            ShowScreen(mAboutViewModel);
        }
        #endregion

        #region Private Data
        private readonly StartViewModel mStartViewModel;
        private readonly DrillViewModel mDrillViewModel;
        private readonly DrillReportViewModel mDrillReportViewModel;
        private readonly ModifyWordListViewModel mModifyWordListViewModel;
        private readonly AboutViewModel mAboutViewModel;
        #endregion
    }
}
