// Checks a radio button when the bound enumeration value is the one its parameter names (e.g. the firewall mode or
// a port rule's protocol), and sets that value when the button is checked.
using System;
using System.Globalization;
using System.Windows.Data;

namespace Views.Application.Advanced.Firewall.Converters
{
    public sealed class EnumValueToCheckedConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null && parameter != null && value.ToString() == parameter.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unchecking leaves the value alone: the button checked in its place sets the new one.
            return true.Equals(value) ? Enum.Parse(targetType, parameter.ToString()) : Binding.DoNothing;
        }
    }
}
