/*
 * Turns a bool into the on or off resource string for one-way display.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Views.Properties;

namespace Views.Converters
{
    public sealed class BooleanToOnOffConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null counts as off; a non-null value that is not a bool throws.
            return value != null && (bool)value ? Resources.TurnedOn : Resources.TurnedOff;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
