using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace WordTutor.Converters
{
    /// <summary>
    /// Converts a value to one of two brushes, depending on whether the name 
    /// of its class matches the name given as the converter parameter.
    /// </summary>
    public class ClassToBrushConverter : IValueConverter
    {
        #region Public Properties
        public Brush Match { get; set; }
        public Brush NoMatch { get; set; }
        #endregion

        #region Implementation of IValueConverter
        public object Convert(object value, Type targetType, object parameter, 
          System.Globalization.CultureInfo culture)
        {
            // Throws NullReferenceException when the bound value is null. Only the simple class
            // name is compared, without namespace.
            string className = value.GetType().Name;
            // Comparison is ordinal and case-sensitive; a null or missing parameter never matches
            // a real class name.
            if (string.Equals(className, (string)parameter))
            {
                return Match;
            }
            return NoMatch;
        }
        public object ConvertBack(object value, Type targetType, object parameter, 
          System.Globalization.CultureInfo culture)
        {
            return DependencyProperty.UnsetValue;
        }
        #endregion
    }
}
