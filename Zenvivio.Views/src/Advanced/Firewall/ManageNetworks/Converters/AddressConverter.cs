/*
 * Builds the display text for a firewall address from three bound values: an address string, a
 * second string, and an address type. The type selects a localized format from a static table, and
 * the two strings fill its {0} and {1} slots. Conversion runs one way only.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using Views.Properties;

namespace Views.Application.Advanced.Firewall.ManageNetworks.Converters
{
    [Obfuscation(Exclude = true)]
    public sealed class AddressConverter : IMultiValueConverter
    {
        [Obfuscation(Exclude = false)]
        private static Dictionary<DataModel.Controllers.Firewall.AddressType, string> map = new Dictionary<DataModel.Controllers.Firewall.AddressType, string>
            {
                { DataModel.Controllers.Firewall.AddressType.Host, Resources.AddressFormat },
                { DataModel.Controllers.Firewall.AddressType.Range, Resources.AddressRangeFormat },
                { DataModel.Controllers.Firewall.AddressType.Subnet, Resources.AddressNetworkFormat },
            };

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            object result = Binding.DoNothing;
            // WPF passes DependencyProperty.UnsetValue while a source binding is unresolved, so
            // any such slot leaves the result as Binding.DoNothing and the target keeps its
            // current text.
            if (values != null && Array.IndexOf(values, DependencyProperty.UnsetValue) < 0)
            {
                // The casts fix the binding order as string, string, address type; a type without
                // a map entry throws KeyNotFoundException.
                var IPAddress = (string)values[0];
                var MaskOrPort = (string)values[1];
                var type = (DataModel.Controllers.Firewall.AddressType)values[2];
                result = String.Format(map[type], IPAddress, MaskOrPort);
            }
            return result;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
