using DataModel.Controllers.Firewall;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Data;
using Views.Properties;

namespace Views.Application.Advanced.Firewall.ManageExceptions.Converters
{
    /// <summary>
    /// An IValueConverter for the SelectedIndex of the Firewall Action ComboBox.
    /// </summary>
    public sealed class SelectedActionConverter : IValueConverter
    {
        /// <summary>
        /// Stores the values in the appropriate order with all valid actions.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static List<FirewallAction> positionMap = new List<FirewallAction>
        {
            FirewallAction.Allow,
            FirewallAction.AllowWithNotify,
            FirewallAction.Block,
            FirewallAction.BlockWithNotify,
            FirewallAction.Prompt
        };

        /// <summary>
        /// Converts a value from the backing property to be contextually appropriate for UI.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">Not utilized by this method.</param>
        /// <param name="parameter">Not utilized by this method.</param>
        /// <param name="culture">Not utilized by this method.</param>
        /// <returns>
        /// A converted value.If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // IndexOf returns -1 for an action not in the list, which leaves the ComboBox with
            // nothing selected; the cast throws on null.
            return positionMap.IndexOf((FirewallAction)value);
        }

        /// <summary>
        /// Converts a value from the UI to the appropriate value for the backing property.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">Not utilized by this method.</param>
        /// <param name="parameter">Not utilized by this method.</param>
        /// <param name="culture">Not utilized by this method.</param>
        /// <returns>
        /// A converted value.If the method returns null, the valid null value is used.
        /// </returns>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The index must fall within 0 to 4; -1 from a cleared selection throws
            // ArgumentOutOfRangeException, and the order here must match the item order from
            // ActionListConverter.
            return positionMap[(int)value];
        }
    }
}
