using DataModel.Controllers.Firewall;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Data;
using Views.Properties;

namespace Views.Application.Advanced.Firewall.ManageExceptions.Converters
{
    /// <summary>
    /// Converter that returns the list of actions that a rule can have.
    /// </summary>
    public sealed class ActionListConverter : IValueConverter
    {
        /// <summary>
        /// The map linking the enumeration values to the appropriate string values.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static Dictionary<DataModel.Controllers.Firewall.FirewallAction, string> map
            = new Dictionary<DataModel.Controllers.Firewall.FirewallAction, string>
            {
                { DataModel.Controllers.Firewall.FirewallAction.Allow, Resources.FirewallActionAllow },
                { DataModel.Controllers.Firewall.FirewallAction.AllowWithNotify, Resources.FirewallActionAllowWithNotify },
                { DataModel.Controllers.Firewall.FirewallAction.Block, Resources.FirewallActionBlock },
                { DataModel.Controllers.Firewall.FirewallAction.BlockWithNotify, Resources.FirewallActionBlockWithNotify },
                { DataModel.Controllers.Firewall.FirewallAction.Prompt, Resources.FirewallActionPrompt }
            };

        /// <summary>
        /// Converts the list of actions that a rule can have.
        /// </summary>
        /// <param name="value">Unused parameter.</param>
        /// <param name="targetType">Unused parameter.</param>
        /// <param name="parameter">Unused parameter.</param>
        /// <param name="culture">Unused parameter.</param>
        /// <returns>The converted list of actions that a rule can have.</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The bound value is ignored; the same list comes back for any input, so this
            // converter serves only as a source of choices.
            var returnList = new List<string>();

            // The list follows the declaration order of FirewallAction, not the order of the map,
            // and that order has to line up with the position list in SelectedActionConverter so
            // each index picks the right action.
            foreach (FirewallAction firewallAction in Enum.GetValues(typeof(FirewallAction)))
            {
                // Every FirewallAction value needs a map entry; one without a key makes the
                // indexer throw and the whole list fails.
                returnList.Add(map[firewallAction]);
            }

            // A fresh list is built on every call, so callers can change it without affecting
            // other bindings.
            return returnList;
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
            // The choices are only produced for display, never written back.
            throw new NotImplementedException();
        }
    }
}
