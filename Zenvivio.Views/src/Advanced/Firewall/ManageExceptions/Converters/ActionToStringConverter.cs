using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using EnumToStringMaps = ZENVIVIO.Consumer.Resources.EnumToStringMaps;

namespace Views.Application.Advanced.Firewall.ManageExceptions.Converters
{
    /// <summary>
    /// Converts uint value of a FilterAction into an formatted string, or back if specified.
    /// </summary>
    public sealed class ActionToStringConverter : IValueConverter
    {
        /// <summary>
        /// Converts uint FilterAction into formatted string.
        /// </summary>
        /// <param name="value">uint value of a FilterAction.</param>
        /// <param name="targetType">Unused parameter.</param>
        /// <param name="parameter">Unused parameter.</param>
        /// <param name="culture">Unused parameter.</param>
        /// <returns>Formatted string representation of the action.</returns>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // DoNothing is the default so a null, unset or unknown action leaves the target as it
            // is instead of blanking it.
            object converted = System.Windows.Data.Binding.DoNothing;

            // UnsetValue turns up while a binding is still resolving, and unboxing it to uint
            // would throw.
            if (value != null && DependencyProperty.UnsetValue != value)
            {
                // The unbox needs a boxed uint exactly; an int or an enum value throws
                // InvalidCastException.
                var filterDirectionUint = (uint)value;
                var filterDirectionString = string.Empty;

                // An action with no entry in the map leaves the result as DoNothing rather than
                // showing a raw number.
                if (EnumToStringMaps.SBFirewall_ActionMap.Items.TryGetValue(filterDirectionUint, out filterDirectionString))
                {
                    converted = filterDirectionString;
                }
            }

            return converted;
        }

        /// <summary>
        /// Converts a string back into the expected uint value type.
        /// </summary>
        /// <param name="value">Value to be converted.</param>
        /// <param name="targetType">Unused parameter.</param>
        /// <param name="parameter">Unused parameter.</param>
        /// <param name="culture">Unused parameter.</param>
        /// <returns>Converted value.</returns>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var stringValue = value as string;

            // The first key whose text matches exactly, case included, wins; two actions with the
            // same text both map back to the earlier one.
            foreach (KeyValuePair<uint, string> mapPair in EnumToStringMaps.SBFirewall_ActionMap.Items)
            {
                if (mapPair.Value == stringValue)
                {
                    return mapPair.Key;
                }
            }

            // A null or unmatched string makes no change to the source.
            return System.Windows.Data.Binding.DoNothing; // DoNothing tells the binding to ignore.
        }
    }
}
