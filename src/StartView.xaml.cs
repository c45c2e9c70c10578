using System.Windows;
using System.Windows.Controls;

namespace WordTutor
{
    /// <summary>
    /// Interaction logic for StartView.xaml
    /// </summary>
    public partial class StartView : UserControl
    {
        #region Creation
        /// <summary>
        /// Initialises a new instance of the <see cref="StartView"/> class.
        /// </summary>
        public StartView()
        {
            InitializeComponent();
        }
        #endregion

        #region Private Properties
        /// <summary>
        /// Valid only once StartViewModel has set itself as DataContext; before that the cast
        /// throws.
        /// </summary>
        private StartViewModel Model
        {
            get { return (StartViewModel)DataContext; }
        }
        #endregion

        #region Private Methods
        private void DrillClick(object sender, RoutedEventArgs e)
        {
            Model.DrillAction();
        }
        private void ModifyClick(object sender, RoutedEventArgs e)
        {
            Model.ModifyAction();
        }
        private void NewClick(object sender, RoutedEventArgs e)
        {
            Model.NewAction();
        }
        private void OpenClick(object sender, RoutedEventArgs e)
        {
            Model.OpenAction();
        }
        #endregion
    }
}
