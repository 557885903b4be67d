// The cards' multi-value condition (resource key BooleanConverterKey): all the values hold.
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace Views.Application.Overview.Cards.Converters
{
    /// <summary>
    /// Combines the values of a MultiBinding: they hold when each is true, Visible, a non-empty text or another
    /// non-null value. Gives a <see cref="Visibility" /> for a Visibility target, the parameter formatted with the
    /// values for a text target given a parameter, and otherwise whether they all hold.
    /// </summary>
    public sealed class BooleanConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            bool holds = values != null && values.All(Holds);

            if (typeof(Visibility) == targetType)
            {
                return holds ? Visibility.Visible : Visibility.Collapsed;
            }

            var format = parameter as string;
            if (format != null && (typeof(string) == targetType || typeof(object) == targetType))
            {
                return string.Format(culture, format, values ?? new object[0]);
            }

            return holds;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        private static bool Holds(object value)
        {
            if (value == null || DependencyProperty.UnsetValue == value)
            {
                return false;
            }

            if (value is bool)
            {
                return (bool)value;
            }

            if (value is Visibility)
            {
                return Visibility.Visible == (Visibility)value;
            }

            var text = value as string;
            return text == null || text.Length > 0;
        }
    }
}
