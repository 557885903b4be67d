// Converter: a missing date (null, empty text or DateTime.MinValue) collapses the element that shows it.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Controls.Helpers
{
    /// <summary>
    /// Returns <see cref="Visibility.Collapsed" /> for a null or empty date and <see cref="Visibility.Visible" />
    /// otherwise.
    /// </summary>
    public class DateTimeIsNullOrEmptyToCollapsed : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool isEmpty = value == null
                           || (value is string && string.IsNullOrEmpty((string)value))
                           || (value is DateTime && (DateTime)value == DateTime.MinValue);

            return isEmpty ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
