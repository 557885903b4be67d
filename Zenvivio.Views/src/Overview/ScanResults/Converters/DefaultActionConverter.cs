/*
 * Turns a recommended action number into its localized label and a chosen label back into an
 * action number. Quarantine and Disinfect share one label, so that label converts back to
 * Disinfect, never Quarantine.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using DataModel.Controllers.Quarantine;
using Views.Properties;

namespace Views.Application.Overview.ScanResults.Converters
{
    public sealed class DefaultActionConverter : IValueConverter
    {
        /// <summary>
        /// Two actions map to the quarantine label, so this map is not one-to-one.
        /// </summary>
        private static readonly Dictionary<RecommendedAction, string> mapByAction = new Dictionary
            <RecommendedAction, string>
            {
                {RecommendedAction.Allow, Resources.ActionTypeAllow},
                {RecommendedAction.AllowAlways, Resources.ActionTypeAllowAlways},
                {RecommendedAction.Quarantine, Resources.ActionTypeQuarantine},
                {RecommendedAction.Disinfect, Resources.ActionTypeQuarantine},
                {RecommendedAction.Delete, Resources.ActionTypeDelete}
            };

        /// <summary>
        /// Labels are the keys, so each resource text must differ. A duplicate key throws while the
        /// type initializes.
        /// </summary>
        private static readonly Dictionary<string, RecommendedAction> mapByStringValue = new Dictionary
            <string, RecommendedAction>
            {
                {Resources.ActionTypeAllow, RecommendedAction.Allow},
                {Resources.ActionTypeAllowAlways, RecommendedAction.AllowAlways},
                {
                    Resources.ActionTypeQuarantine,
                    RecommendedAction.Disinfect
                },
                {Resources.ActionTypeDelete, RecommendedAction.Delete}
              };

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // ToInt32 accepts a boxed uint or int. A number with no entry throws
            // KeyNotFoundException.
            return mapByAction[(RecommendedAction) System.Convert.ToInt32(value)];
        }

        /// <summary>
        /// An unknown label throws KeyNotFoundException, and a null value fails at ToString.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Returns the number of the action in the bound property's type (a threat's adviseType
            // is a uint), as Convert accepts.
            return System.Convert.ChangeType((int) mapByStringValue[value.ToString()], targetType, culture);
        }
    }
}
