/*
 * Shows a numeric SBHIPS action code as its display name from a shared lookup table, and finds the
 * code for a name by scanning the same table.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using EnumToStringMaps = ZENVIVIO.Consumer.Resources.EnumToStringMaps;

namespace Views.Application.Advanced.Firewall.FirewallHistory.Converters
{
    public sealed class HIPSActionToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            object result = Binding.DoNothing;

            if (value != null && DependencyProperty.UnsetValue != value)
            {
                // The value must be a boxed uint; a code missing from the table leaves
                // Binding.DoNothing, so the target keeps its current value.
                var sbhipsaction = (uint)value;
                var stringName = string.Empty;
                if (EnumToStringMaps.SBHIPS_ActionEnumMap.Items.TryGetValue(sbhipsaction, out stringName))
                {
                    result = stringName;
                }
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
		    string s = value as string;

		    // The first entry whose name matches exactly wins; a non-string or unmatched value
		    // gives Binding.DoNothing.
		    foreach (KeyValuePair<uint, string> kvp in EnumToStringMaps.SBHIPS_ActionEnumMap.Items)
		    {
			    if (kvp.Value == s) return kvp.Key;
		    }

		    return Binding.DoNothing;
        }
    }
}
