using DataModel.Controllers.Firewall;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Data;
using Views.Properties;

namespace Views.Application.Advanced.Firewall.ManageExceptions.Converters
{
    /// <summary>
    /// Converts FilterDirection into a formatted string.
    /// </summary>
    public sealed class DirectionToStringConverter : IValueConverter
    {
        /// <summary>
        /// The map linking the enumeration values to the appropriate string values.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static Dictionary<FilterDirection, string> map
            = new Dictionary<FilterDirection, string>
            {
                { FilterDirection.Both, Resources.FilterDirectionBoth },
                { FilterDirection.In, Resources.FilterDirectionIn },
                { FilterDirection.Out, Resources.FilterDirectionOut },
            };

        /// <summary>
        /// Converts FilterDirection to formatted string.
        /// </summary>
        /// <param name="value">FilterDirection value.</param>
        /// <param name="targetType">Unused parameter.</param>
        /// <param name="parameter">Unused parameter.</param>
        /// <param name="culture">Unused parameter.</param>
        /// <returns>Formatted string representation of the direction.</returns>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // No null or type check: null or a non-FilterDirection value throws on the cast, and
            // an unmapped direction throws in the indexer.
            return map[(FilterDirection)value];
        }

        /// <summary>
        /// Unused method.
        /// </summary>
        /// <param name="value">Unused parameter.</param>
        /// <param name="targetType">Unused parameter.</param>
        /// <param name="parameter">Unused parameter.</param>
        /// <param name="culture">Unused parameter.</param>
        /// <returns>Not implemented.</returns>
        /// <exception cref="System.NotImplementedException"></exception>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Directions are only displayed in the exception list.
            throw new NotImplementedException();
        }
    }
}
