/*
 * Turns a boolean into a selector index, true to 1 and false to 0, and turns index 0 back into
 * false and any other index, such as 2, into true.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Views.Application.Advanced.Email.Converters
{
    public sealed class ActionSelectedIndexConverter : IValueConverter
    {
        public object Convert(object value, Type targetType,
                              object parameter, CultureInfo culture)
        {
            return (bool) value ? 1 : 0;
        }

        public object ConvertBack(object value, Type targetType,
                                  object parameter, CultureInfo culture)
        {
            return (int) value == 0 ? false : true;
        }
    }
}
