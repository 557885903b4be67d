// Whether an enumeration value is set, or a value is the one a radio button stands for (resource key
// enumToBoolConverter).
using System;
using System.Globalization;
using System.Windows.Data;

namespace Views.Application.Overview.Cards.Converters
{
    /// <summary>
    /// Gives true when the value equals the parameter (compared by name) or, without a parameter, when the value
    /// is not its enumeration's zero (first) value. Back, a checked button gives the value its parameter names
    /// (an enumeration's name, or a number for a numeric property); an unchecked one changes nothing.
    /// </summary>
    public sealed class EnumToBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (parameter != null)
            {
                return value != null && string.Equals(value.ToString(), parameter.ToString(), StringComparison.Ordinal);
            }

            if (!(value is Enum))
            {
                return false;
            }

            return 0 != System.Convert.ToInt64(value, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!true.Equals(value) || parameter == null)
            {
                return Binding.DoNothing;
            }

            return targetType.IsEnum ? Enum.Parse(targetType, parameter.ToString()) : System.Convert.ChangeType(parameter, targetType, culture);
        }
    }
}
