using System.Windows.Controls;

namespace WordTutor
{
    /// <summary>
    /// Interaction logic for AboutView.xaml
    /// </summary>
    public partial class AboutView : UserControl
    {
        #region Creation
        /// <summary>
        /// Initialises a new instance of the <see cref="AboutView"/> class.
        /// </summary>
        public AboutView()
        {
            InitializeComponent();
        }
        #endregion

        #region Private Properties
        /// <summary>
        /// The cast assumes the view model constructor has already set DataContext to an
        /// AboutViewModel; any other value makes this throw InvalidCastException.
        /// </summary>
        private AboutViewModel Model
        {
            get { return (AboutViewModel)DataContext; }
        }
        #endregion

        private void StartOverClick(object sender, System.Windows.RoutedEventArgs e)
        {
            Model.StartOverAction();
        }
    }
}
