// True when the bound value is missing (resource key NullValueToBooleanConverterConvertKey).
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Views.Application.Overview.Cards.Converters
{
    /// <summary>
    /// Gives true for a null or unset value and false for any other.
    /// </summary>
    public sealed class NullValueToBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null || DependencyProperty.UnsetValue == value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
