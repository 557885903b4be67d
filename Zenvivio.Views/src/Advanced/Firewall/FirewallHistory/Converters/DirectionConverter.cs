using DataModel.Controllers.Firewall;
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
    public sealed class DirectionConverter : IValueConverter
    {
        /// <summary>
        /// The map linking the enumeration values to the appropriate string values.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static readonly Dictionary<FilterDirection, string> map
            = new Dictionary<FilterDirection, string>
            {
                { FilterDirection.Both, Resources.FilterDirectionBoth },
                { FilterDirection.In, Resources.FilterDirectionIn },
                { FilterDirection.Out, Resources.FilterDirectionOut },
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
            // Only a boxed FilterDirection is mapped; null or any other type, including the
            // underlying integer, is passed through as it is.
            if (value != null && typeof(FilterDirection) == value.GetType())
            {
                // The indexer throws for any FilterDirection without a key here, so the three
                // entries must cover every value the source can produce.
                return map[(FilterDirection)value];
            }

            // Unmatched values are handed back unchanged so the binding shows their default text
            // instead of failing.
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
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Directions in the history list are only displayed, so converting back is not
            // supported.
            throw new NotImplementedException();
        }
    }
}
