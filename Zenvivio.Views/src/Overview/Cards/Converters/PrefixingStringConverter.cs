// Puts the converter parameter before the bound text (resource key prefixingStringConvertor).
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace Views.Application.Overview.Cards.Converters
{
    /// <summary>
    /// Gives the parameter followed by the value (or, in a MultiBinding, by the first value); nothing when there is
    /// no value to show.
    /// </summary>
    public sealed class PrefixingStringConverter : IValueConverter, IMultiValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || DependencyProperty.UnsetValue == value)
            {
                return string.Empty;
            }

            return string.Concat(parameter, System.Convert.ToString(value, culture));
        }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert(values == null ? null : values.FirstOrDefault(), targetType, parameter, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
