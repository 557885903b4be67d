using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using EnumToStringMaps = ZENVIVIO.Consumer.Resources.EnumToStringMaps;
using ViewModels.Application.Advanced.Firewall.ManageExceptions.Ports;

namespace Views.Application.Advanced.Firewall.ManageExceptions.Converters
{
    /// <summary>
    /// Converts a list of port ranges into a formatted string.
    /// </summary>
    public sealed class PortsConverter : IValueConverter
    {
        /// <summary>
        /// Converts ports type from list of ranges into formatted string.
        /// </summary>
        /// <param name="value">List of port ranges.</param>
        /// <param name="targetType">Unused parameter.</param>
        /// <param name="parameter">Unused parameter.</param>
        /// <param name="culture">Unused parameter.</param>
        /// <returns>Formatted list of display value range groups.</returns>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // DoNothing keeps the target's current text when the source is null.
            object converted = System.Windows.Data.Binding.DoNothing;

            if (value != null)
            {
                converted = this.FormatPorts(value, true);
            }

            return converted;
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

        /// <summary>
        /// Formats port ranges to be display-friendly.
        /// </summary>
        /// <param name="value">The list of port ranges.</param>
        /// <param name="isLocal">Not used.</param>
        /// <returns>Formatted ports string for display.</returns>
        private string FormatPorts(object value, bool isLocal)
        {
            string converted = null;
            // The direct cast throws InvalidCastException if the value is not an IList of
            // PortRangeViewModel.
            IList<PortRangeViewModel> ports = (IList<PortRangeViewModel>)value;

            if (ports != null)
            {
                var ranges = new List<string>(ports.Count);

                foreach (PortRangeViewModel portRange in ports)
                {
                    var rangeValue = string.Empty;

                    // An End of -1 marks a single port rather than a range.
                    if (-1 == portRange.End)
                    {
                        // A known single port is shown by its mapped name; an unknown one falls
                        // back to its number.
                        if (!EnumToStringMaps.SBFirewall_PortMap.Items.TryGetValue(portRange.Start, out rangeValue))
                        {
                            rangeValue = portRange.Start.ToString();
                        }

                        ranges.Add(rangeValue);
                    }
                    else
                    {
                        // Real ranges use the localized range format, for example Start 1000 and
                        // End 2000 put into PortRangeFormat.
                        ranges.Add(string.Format(Properties.Resources.PortRangeFormat, portRange.Start, portRange.End));
                    }
                }

                // A single entry is returned alone only if it lacks the range separator; a single
                // range still goes through the join, which leaves a one-item list as it is.
                if (1 == ranges.Count && !ranges[0].Contains(Properties.Resources.PortRangeValueSeparator))
                {
                    converted = ranges[0];
                }
                else if (0 < ranges.Count)
                {
                    // Entries are joined with ", ", for example "80, 443"; an empty list leaves
                    // the result null.
                    converted = string.Join(", ", ranges);
                }
            }

            return converted;
        }
    }
}
