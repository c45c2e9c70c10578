using System;
using System.Windows;
using System.Windows.Data;

namespace WordTutor.Converters
{
    /// <summary>
    /// Converts a value to one of two font weights, depending on whether the name 
    /// of its class matches the name given as the converter parameter.
    /// </summary>
    public class ClassToFontWeightConverter : IValueConverter
    {
        #region Public Properties
        public FontWeight Match { get; set; }
        public FontWeight NoMatch { get; set; }
        #endregion

        /// <summary>
        /// Defaults give bold for a match and normal otherwise; XAML can override either.
        /// </summary>
        public ClassToFontWeightConverter()
        {
            Match = FontWeights.Bold;
            NoMatch = FontWeights.Normal;
        }

        #region Implementation of IValueConverter
        public object Convert(object value, Type targetType, object parameter,
          System.Globalization.CultureInfo culture)
        {
            // A null bound value throws here; nested or generic types compare by their short Name
            // only, such as List`1.
            string className = value.GetType().Name;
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
