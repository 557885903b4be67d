using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using EnumToStringMaps = ZENVIVIO.Consumer.Resources.EnumToStringMaps;

namespace Views.Application.Advanced.Firewall.ManageExceptions.Converters
{
    /// <summary>
    /// Converts a protocol List of uints value of a Rule/Filter protocol into a string nicer for display.
    /// </summary>
    public sealed class ProtocolsToStringConverter : IValueConverter
    {
        /// <summary>
        /// Converts Rule/Filter protocols List of uints into a string for display.
        /// </summary>
        /// <param name="value">Rule/Filter protocols List of uints.</param>
        /// <param name="targetType">Unused parameter.</param>
        /// <param name="parameter">Unused parameter.</param>
        /// <param name="culture">Unused parameter.</param>
        /// <returns>Display-friendlier string representation of the Rule/Filter protocol.</returns>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            List<string> protocolsString = new List<string>();
            string protocolString;

            // The direct cast throws on null or on any type other than List of uint, so the
            // binding must always supply that list.
            foreach (uint protocol in (List<uint>)value)
            {
                // A known protocol shows its mapped name; an unknown one falls back to its decimal
                // number.
                if (!EnumToStringMaps.SBFirewall_ProtocolMap.Items.TryGetValue(protocol, out protocolString))
                {
                    protocolString = protocol.ToString();
                }

                protocolsString.Add(protocolString);
            }

            // Joined with a bare comma and no space, unlike the port list; an empty list gives an
            // empty string.
            return string.Join(",", protocolsString.ToArray());
        }

        /// <summary>
        /// Unused converter method.
        /// </summary>
        /// <param name="value">Unused parameter.</param>
        /// <param name="targetType">Unused parameter.</param>
        /// <param name="parameter">Unused parameter.</param>
        /// <param name="culture">Unused parameter.</param>
        /// <returns>Not implemented.</returns>
        /// <exception cref="System.NotImplementedException"></exception>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
