/*
 * Supplies a WPF value converter that turns any bound value into the same list of localized
 * quarantine action labels, for use as a menu or choice list. Its shared instance is created on
 * first access, and Convert looks up each action's text in a static map of resource strings.
 */
namespace Views.Application.Advanced.Antivirus.Quarantine.Converters {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;
    using System.Windows.Data;

    using DataModel.Controllers.Quarantine;
    using Properties;

    public sealed class ActionTypeConverter : IValueConverter {
        /// <summary>
        /// Holds the display text for each action, and Allow shows the restore label. Every action
        /// that Convert looks up needs an entry here, or the indexer throws KeyNotFoundException.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static Dictionary<RecommendedAction, string> map = new Dictionary<RecommendedAction, string> {
            { RecommendedAction.Allow, Resources.QuarantineActionRestore },
            { RecommendedAction.AllowAlways, Resources.QuarantineActionAllowAlways },
            { RecommendedAction.Delete, Resources.QuarantineActionDelete },
            { RecommendedAction.Quarantine, Resources.QuarantineActionQuarantine },
        };

        private static ActionTypeConverter instance;

        public static ActionTypeConverter Instance {
            get {
                if (instance == null) {
                    instance = new ActionTypeConverter();
                }
                return instance;
            }
        } 

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            var menu = new List<string>();
            // Sets the menu order to Quarantine, Delete, Restore, Allow always, whatever value is
            // bound.
            var all = new List<RecommendedAction> {
                RecommendedAction.Quarantine,
                RecommendedAction.Delete,
                RecommendedAction.Allow,
                RecommendedAction.AllowAlways,
            };
            foreach (RecommendedAction action in all) {
                menu.Add(map[action]);
            }

            return menu;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }
    }
}
