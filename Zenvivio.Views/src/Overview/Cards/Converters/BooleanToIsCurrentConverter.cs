/*
 * Turns a bool into one of two status strings for display, in one direction only. ConvertBack
 * throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Views.Properties;

namespace Views.Application.Overview.Cards.Converters
{
    public sealed class BooleanToIsCurrentConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed bool; null or another type throws here.
            return (bool)value ? Resources.StatusCurrent : Resources.StatusNotCurrent;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
