using System;
using System.Linq;
using System.Windows.Data;
using EnumToStringMaps = ZENVIVIO.Consumer.Resources.EnumToStringMaps;

namespace Views.Application.Advanced.Firewall.ManageExceptions.Converters
{
    /// <summary>
    /// Converter that converts a protocol's character value into a display string of the protocol initials.
    /// </summary>
    /// <remarks>
    /// This converter checks the ProtocolMap to see if the value is one that we know how to display. If so, we display the
    /// map entry. If not, we'll use the passed-in character's value as the string to display. This allows non-standard protocols
    /// to be displayed. We cannot, however, use this to set non-standard protocols as the UI controls the possible selectable protocols.
    /// </remarks>
    public sealed class ProtocolToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // DoNothing leaves the target untouched when the source is null.
            object result = Binding.DoNothing;

            if (value != null)
            {
                string protocol;
                // The unboxing cast only succeeds for a boxed uint, so any other numeric type
                // bound here throws rather than falling back to the raw value.
                if (!EnumToStringMaps.SBFirewall_ProtocolMap.Items.TryGetValue((uint)value, out protocol))
                {
                    protocol = value.ToString();
                }
                result = protocol;
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            object result = Binding.DoNothing;

            if (value != null)
            {
                var stringValue = value as string;
                // When no map value matches, FirstOrDefault yields a default pair, so the result
                // is the key type's default rather than DoNothing.
                var entry = EnumToStringMaps.SBFirewall_ProtocolMap.Items.Where(kvp => kvp.Value == stringValue).FirstOrDefault();
                result = entry.Key;
            }

            return result;
        }
    }
}
