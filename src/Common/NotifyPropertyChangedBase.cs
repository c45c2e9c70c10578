using System;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WordTutor.Common
{
    /// <summary>
    /// Base for anything WPF binds to, raising PropertyChanged by name or by a property lambda.
    /// </summary>
    public abstract class NotifyPropertyChangedBase : INotifyPropertyChanged
    {
        #region Public Events
        /// <summary>
        /// Raised when the value of a property changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Protected
        /// <summary>
        /// Notifies that the specified property has changed.
        /// </summary>
        /// <param name="propertyName">The name of the property that has changed.</param>
        protected void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means a handler unsubscribing on another
            // thread between the null test and the call cannot cause a NullReferenceException.
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Notifies that the property that body of the <paramref name="propertyDelegate"/> 
        /// specifies has changed. The body must be a member-access expression that extracts 
        /// the name of the changed property.
        /// </summary>
        /// <typeparam name="T">The type of the property that contains the body of the lambda 
        /// expression.</typeparam>
        /// <param name="propertyDelegate">The property name to notify has changed specified as a 
        /// lambda expression.</param>
        protected void OnPropertyChanged<T>(Expression<Func<T>> propertyDelegate)
        {
            // The cast throws InvalidCastException unless the lambda body is a plain member access
            // such as () => WordCount; method calls or conversions are not accepted.
            var memberExpression = (MemberExpression)propertyDelegate.Body;
            OnPropertyChanged(memberExpression.Member.Name);
        }
        #endregion
    }
}
