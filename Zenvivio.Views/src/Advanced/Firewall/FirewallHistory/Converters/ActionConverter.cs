using DataModel.Controllers.Firewall;
using DataModel.Settings.Firewall;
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
    public sealed class ActionConverter : IValueConverter
    {
        /// <summary>
        /// The map linking the enumeration values to the appropriate string values.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static readonly Dictionary<EventResult, string> map
            = new Dictionary<EventResult, string>
            {
                { EventResult.Allow, Resources.EventResultAllow },
                { EventResult.Block, Resources.EventResultBlock },
                { EventResult.Error, Resources.EventResultError },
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
            // Only an exact EventResult passes this check; null, a boxed integer or any other type
            // skips the map and goes back to the binding unchanged, so a bound int shows as its
            // number.
            if (value != null && typeof(EventResult) == value.GetType())
            {
                // The indexer throws KeyNotFoundException for any EventResult that is not one of
                // the three keys, so a value added to the enumeration must also be added to the
                // map.
                return map[(EventResult)value];
            }

            // Returning the input rather than null lets an unexpected type still show something,
            // using its own string form.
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
            // The history view is read-only, so no binding is expected to write a display string
            // back.
            throw new NotImplementedException();
        }
    }
}
