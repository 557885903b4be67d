// Whether an enumeration value is set (resource key enumToBoolConverter).
using System;
using System.Globalization;
using System.Windows.Data;

namespace Views.Application.Overview.Cards.Converters
{
    /// <summary>
    /// Gives true when the value equals the parameter (compared by name) or, without a parameter, when the value
    /// is not its enumeration's zero (first) value.
    /// </summary>
    public sealed class EnumToBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is Enum))
            {
                return false;
            }

            if (parameter != null)
            {
                return string.Equals(value.ToString(), parameter.ToString(), StringComparison.Ordinal);
            }

            return 0 != System.Convert.ToInt64(value, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
