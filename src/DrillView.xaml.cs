using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace WordTutor
{
    /// <summary>
    /// Interaction logic for DrillView.xaml
    /// </summary>
    public partial class DrillView : UserControl
    {
        #region Creation
        /// <summary>
        /// Initialises a new instance of the <see cref="DrillView"/> class.
        /// </summary>
        public DrillView()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Properties
        public DrillViewModel ViewModel
        {
            get { return (DrillViewModel)DataContext; }
        }
        #endregion

        private void ViewLoaded(object sender, RoutedEventArgs e)
        {
            // The view is loaded each time its screen is shown, so the learner can type at once.
            editEntry.Focus();
        }
        private void PlayClick(object sender, RoutedEventArgs e)
        {
            ViewModel.Play();
            // Focus returns to the entry box so the learner can type straight after hearing the
            // word.
            editEntry.Focus();
        }
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return submits; other keys go on to the TextBox as normal typing.
            if (e.Key == Key.Return)
            {
                ViewModel.TryGuess();
            }
        }
    }
}
