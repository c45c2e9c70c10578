using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace WordTutor.Converters
{
    /// <summary>
    /// Converts boolean value to the appropriate colours for 
    /// binding to a user interface control such as a button.
    /// </summary>
    public class BooleanToBrushConverter : IValueConverter
    {
        #region Public Properties
        public Brush TrueBrush { get; set; }
        public Brush FalseBrush { get; set; }
        #endregion

        #region Implementation of IValueConverter
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Equals(value, true) boxes and compares, so null or any non-boolean value yields
            // FalseBrush instead of throwing.
            if (Equals(value, true))
            {
                return TrueBrush;
            }
            return FalseBrush;
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // One-way only; UnsetValue tells the binding engine no value is produced back.
            return DependencyProperty.UnsetValue;
        }
        #endregion
    }
}
