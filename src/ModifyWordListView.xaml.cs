/*
 * Code-behind for the word-list editing screen. Each button click, and Return in the word box, is
 * forwarded to the matching action on the view model held in DataContext. After an add, focus
 * returns to the word box so that several words can be typed in a row.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace WordTutor
{
    /// <summary>
    /// Interaction logic for ModifyWordListView.xaml
    /// </summary>
    public partial class ModifyWordListView : UserControl
    {
        #region Creation
        /// <summary>
        /// Initialize a new instance of the <see cref="ModifyWordListView"/> class.
        /// </summary>
        public ModifyWordListView()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Properties
        public ModifyWordListViewModel Model
        {
            // Casts DataContext on each access; the view model's base constructor sets it, and
            // before then Model is null and the handlers would throw.
            get { return (ModifyWordListViewModel)DataContext; }
        }
        #endregion
        #region Private Methods
        private void SaveClick(object sender, System.Windows.RoutedEventArgs e)
        {
            Model.SaveAction();
        }
        private void SaveAsClick(object sender, System.Windows.RoutedEventArgs e)
        {
            Model.SaveAsAction();
        }
        private void CloseClick(object sender, System.Windows.RoutedEventArgs e)
        {
            Model.CloseAction();
        }
        private void PlayClick(object sender, System.Windows.RoutedEventArgs e)
        {
            Model.PlayAction();
        }
        private void RemoveClick(object sender, System.Windows.RoutedEventArgs e)
        {
            Model.RemoveAction();
        }
        private void AddClick(object sender, System.Windows.RoutedEventArgs e)
        {
            Model.AddAction();
            editWord.Focus();
        }
        private void EditWordKeyDown(object sender, KeyEventArgs e)
        {
            // Return in the word box acts like the Add button, including putting focus back.
            if (e.Key == Key.Return)
            {
                Model.AddAction();
                editWord.Focus();
            }
        }
        #endregion
    }
}
