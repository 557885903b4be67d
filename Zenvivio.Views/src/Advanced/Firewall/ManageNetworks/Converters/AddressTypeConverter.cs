/*
 * Translates an address type to its localized display name and back, using one static table for
 * both directions. Convert looks the type up as a key, while ConvertBack searches the entries for
 * a matching value and returns its key. A null input in either direction gives Binding.DoNothing,
 * so the other side stays unchanged.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Data;
using Views.Properties;

namespace Views.Application.Advanced.Firewall.ManageNetworks.Converters
{
    [Obfuscation(Exclude = true)]
    public sealed class AddressTypeConverter : IValueConverter
    {
        [Obfuscation(Exclude = false)]
        private static Dictionary<DataModel.Controllers.Firewall.AddressType, string> map = new Dictionary<DataModel.Controllers.Firewall.AddressType, string>
            {
                { DataModel.Controllers.Firewall.AddressType.Host, Resources.AddressTypeHost },
                { DataModel.Controllers.Firewall.AddressType.Range, Resources.AddressTypeRange },
                { DataModel.Controllers.Firewall.AddressType.Subnet, Resources.AddressTypeSubnet },
            };

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            object result = Binding.DoNothing;
            if (value != null)
            {
                var type = (DataModel.Controllers.Firewall.AddressType)value;
                // A type with no entry in the map throws KeyNotFoundException rather than
                // returning DoNothing.
                result = map[type];
            }
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            object result = Binding.DoNothing;
            if (value != null)
            {
                string stringValue = value as string;
                // A non-string value becomes null through the as cast and matches nothing, so
                // First throws InvalidOperationException, as it does for any unmatched string; the
                // == comparison is ordinal and case-sensitive.
                result = map.Where(a => a.Value == stringValue).First().Key;
            }
            return result;
        }
    }
}
