using DataModel.Settings.Firewall.Adapter;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Data;
using Views.Properties;

namespace Views.Application.Advanced.Firewall.FirewallHistory.Converters
{
    /// <summary>
    /// .Net Converter to convert a enumeration to a display value.
    /// </summary>
    public sealed class StatusConverter : IValueConverter
    {
        /// <summary>
        /// The map linking the enumeration values to the appropriate string values.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static readonly Dictionary<AdapterStatus, string> map
            = new Dictionary<AdapterStatus, string>
            {
                { AdapterStatus.Connected, Resources.AdapterStatusConnected },
                { AdapterStatus.Disonnected, Resources.AdapterStatusDisonnected },
            };

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value.If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only an exact AdapterStatus is mapped; null and other types come back unchanged.
            if (value != null && typeof(AdapterStatus) == value.GetType())
            {
                // Only Connected and Disconnected have entries, so any further AdapterStatus value
                // makes the indexer throw.
                return map[(AdapterStatus)value];
            }

            // Unmatched input is returned as it is so the binding can still show something.
            return value;
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value.If the method returns null, the valid null value is used.
        /// </returns>
        /// <exception cref="System.NotImplementedException"></exception>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Adapter status is display-only, so there is no reverse conversion.
            throw new NotImplementedException();
        }
    }
}
