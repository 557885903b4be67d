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
    public sealed class MediumConverter : IValueConverter
    {
        /// <summary>
        /// The map linking the enumeration values to the appropriate string values.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static readonly Dictionary<AdapterMedium, string> map
            = new Dictionary<AdapterMedium, string>
            {
                { AdapterMedium.Ethernet, Resources.AdapterMediumEthernet },
                { AdapterMedium.Ras, Resources.AdapterMediumRas },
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
            // Only an exact AdapterMedium is mapped; null and other types pass through unchanged.
            if (value != null && typeof(AdapterMedium) == value.GetType())
            {
                // Only Ethernet and Ras have entries, so any other AdapterMedium value makes the
                // indexer throw KeyNotFoundException.
                return map[(AdapterMedium)value];
            }

            // Passing the value back lets an unexpected input fall back to its default text.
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
            // Adapter media are only shown, never edited through this binding.
            throw new NotImplementedException();
        }
    }
}
