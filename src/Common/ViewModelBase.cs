using System.Windows.Controls;

namespace WordTutor.Common
{
    /// <summary>
    /// Provides the base class from which the classes that represent 
    /// bindable properties and Action properties, used in WPF applications, inherit.
    /// </summary>
    public abstract class ViewModelBase : NotifyPropertyChangedBase
    {
        #region Creation
        /// <summary>
        /// Setting DataContext here ties view and view model one to one, so every binding and
        /// code-behind cast in the view sees this instance as soon as construction finishes.
        /// </summary>
        protected ViewModelBase(UserControl view)
        {
            mView = view;
            mView.DataContext = this;
        }
        #endregion

        #region Public Properties
        public UserControl View
        {
            get { return mView; }
        }
        #endregion

        #region Private Data
        private readonly UserControl mView;
        #endregion
    }
}
