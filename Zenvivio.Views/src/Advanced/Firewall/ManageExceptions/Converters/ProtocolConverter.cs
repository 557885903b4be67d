/*
 * Shows firewall protocol numbers held as strings by their names from a shared lookup table and
 * turns names back into number strings, passing any value it cannot map through unchanged in both
 * directions.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Xml.Serialization;
using Product;

namespace Views.Application.Advanced.Firewall.ManageExceptions.Converters
{
    public sealed class ProtocolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            object result = Binding.DoNothing;

            uint enumValue;
            string stringName;
            // All tests must pass: "17" parses to 17 and, if the table has key 17, its name is
            // used; a non-string, non-numeric or unlisted value fails.
            if (value != null && DependencyProperty.UnsetValue != value
                && uint.TryParse(value as string, out enumValue)
                && ZENVIVIO.Consumer.Resources.EnumToStringMaps.SBFirewall_ProtocolMap.Items.TryGetValue(enumValue, out stringName))
            {
                result = stringName;
            }
            
            // Unmapped input is returned as is instead of DoNothing, so the raw number still
            // shows.
            if (result == Binding.DoNothing)
            {
                return value;
            }
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            object result = value;
            string protocol = value as string;

            foreach (var kvp in ZENVIVIO.Consumer.Resources.EnumToStringMaps.SBFirewall_ProtocolMap.Items)
            {
                if (kvp.Value == protocol)
                {
                    // The key goes back as a string, the form Convert accepts; the first matching
                    // name wins.
                    result = kvp.Key.ToString();
                    break;
                }
            }

            return result;
        }
    }
}
