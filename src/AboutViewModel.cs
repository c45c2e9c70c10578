using System.Reflection;
using System.Collections.ObjectModel;
using WordTutor.Common;
using WordTutor.Domain;
using WordTutor.Events;

namespace WordTutor
{
    /// <summary>
    /// Shows the credits list and the program version, and can restart the application.
    /// </summary>
    public class AboutViewModel : ViewModelBase
    {
        #region Creation
        /// <summary>
        /// Initialises a new instance of the <see cref="AboutViewModel"/> class.
        /// </summary>
        /// <param name="view">The view that the view model will support.</param>
        /// <param name="eventAggregator">An event aggregator that can be used 
        /// to send and receive messages.</param>
        public AboutViewModel(AboutView view, IEventAggregator eventAggregator)
            :
            base(view)
        {
            mEventAggregator = eventAggregator;
            Credits = new ObservableCollection<Credit>
            {
                new Credit(
                    "INSPIRATION", 
                    "Rosalind",
                    string.Empty,
                    "Rosalind-96.png"),
                new Credit(
                    "COLOUR PALETTE",
                    "Solarized",
                    "http://ethanschoonover.com/solarized",
                    "Solarized-96.png"),
                new Credit(
                    "DI FRAMEWORK",
                    "Ninject",
                    "http://www.ninject.org/",
                    "Ninject-96.png")
            };
            // GetEntryAssembly returns the launched executable rather than this library, so the
            // version shown belongs to the application; it can be null when no managed entry point
            // exists.
            Version = Assembly.GetEntryAssembly().GetName().Version.ToString(4);
        }
        #endregion

        #region Public Properties
        public ObservableCollection<Credit> Credits { get; private set; }
        public string Version { get; private set; }
        #endregion

        #region Public Action Methods
        /// <summary>
        /// Restarts the application.
        /// </summary>
        public void StartOverAction()
        {
            // Posted rather than sent, so the reset runs after the click handler returns instead
            // of inside it.
            mEventAggregator.PostMessage(new ResetApplicationEvent());
        }
        #endregion

        #region Private Data
        private readonly IEventAggregator mEventAggregator;
        #endregion
    }
}
