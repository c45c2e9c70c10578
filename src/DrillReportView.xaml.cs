using System.Windows.Controls;

namespace WordTutor
{
    /// <summary>
    /// Interaction logic for DrillReportView.xaml
    /// </summary>
    public partial class DrillReportView : UserControl
    {
        #region Creation
        /// <summary>
        /// Initialises a new instance of the <see cref="DrillReportView"/> class.
        /// </summary>
        public DrillReportView()
        {
            InitializeComponent();
        }
        #endregion

        #region Private Properties
        /// <summary>
        /// Valid only after DrillReportViewModel has assigned itself as DataContext; otherwise the
        /// cast throws.
        /// </summary>
        private DrillReportViewModel Model
        {
            get { return (DrillReportViewModel)DataContext; }
        }
        #endregion

        private void StartOverClick(object sender, System.Windows.RoutedEventArgs e)
        {
            Model.StartOverAction();
        }
    }
}
