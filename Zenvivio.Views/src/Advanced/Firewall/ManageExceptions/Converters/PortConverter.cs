using System;
using System.Windows;
using System.Windows.Data;
using EnumToStringMaps = ZENVIVIO.Consumer.Resources.EnumToStringMaps;

namespace Views.Application.Advanced.Firewall.ManageExceptions.Converters
{
    /// <summary>
    /// Converter that converts a port number into its display name.
    /// </summary>
    /// <remarks>
    /// This converter checks the PortMap to see if the value is one that we know how to display. If so, we display the
    /// map entry. If not, the passed-in value is displayed as it is.
    /// </remarks>
    public sealed class PortConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            object result = Binding.DoNothing;
            if (value != null && DependencyProperty.UnsetValue != value)
            {
                int portInt;
                string port;
                // Only string inputs are parsed; a boxed int gives a null string, fails TryParse
                // and is shown as is.
                if (int.TryParse(value as string, out portInt) && EnumToStringMaps.SBFirewall_PortMap.Items.TryGetValue(portInt, out port))
                {
                    result = port;
                }
            }
            // Unknown or non-numeric ports pass through unchanged, so typed text like a range
            // stays visible instead of being dropped.
            return result == Binding.DoNothing ? value : result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // default to the actual value if not found
            var result = value;
            var key = value as string;
            foreach (var portInfo in EnumToStringMaps.SBFirewall_PortMap.Items)
            {
                if (portInfo.Value == key)
                {
                    // The key is returned as text, matching the string form Convert expects, so a
                    // round trip of a known name gives back the same number string.
                    result = portInfo.Key.ToString();
                    break;
                }
            }
            return result;
        }
    }
}
