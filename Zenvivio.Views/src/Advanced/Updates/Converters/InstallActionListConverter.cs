/*
 * Supplies the fixed list of localized patch action labels, ignoring the bound value.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;

using PatchManagement = DataModel.Settings.PatchManagement;

using Views.Properties;

namespace Views.Application.Advanced.Updates.Converters {
    public sealed class InstallActionListConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // A new list is built on each call in the order Install, Ignore, Hide. That order, not
            // the dictionary's, sets each label's position, so index 0 reads as Install, 1 as
            // Ignore and 2 as Hide.
            return new List<String>() {
                map[PatchManagement.Action.Install],
                map[PatchManagement.Action.Ignore],
                map[PatchManagement.Action.Hide],
            };
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Every key looked up in Convert must be present here, or the lookup throws.
        /// </summary>
        [System.Reflection.Obfuscation(Exclude = false)]
        private static Dictionary<PatchManagement.Action, String> map = new Dictionary<PatchManagement.Action, String>() {
            { PatchManagement.Action.Hide, Resources.PatchManagementActionHide },
            { PatchManagement.Action.Ignore, Resources.PatchManagementActionIgnore },
            { PatchManagement.Action.Install, Resources.PatchManagementActionInstall }
        };
    }
}
