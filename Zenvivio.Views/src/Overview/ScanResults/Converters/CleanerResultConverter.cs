/*
 * Turns a CleanerAction into a localized, past-tense result label for display in WPF bindings,
 * through one shared instance and a static lookup table. Converting back is not supported and
 * throws NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Data;
using DataModel.Controllers.ScanControl;

namespace Views.Application.Overview.ScanResults.Converters
{
    public sealed class CleanerResultConverter : IValueConverter
    {
        [Obfuscation(Exclude = false)]
        private static CleanerResultConverter instance;

        public static CleanerResultConverter Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new CleanerResultConverter();
                }

                return instance;
            }
        }

        /// <summary>
        /// Seven entries; Ignore and IgnoreAlways show as the allowed and allow-always labels
        /// rather than under their own names.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static Dictionary<CleanerAction, string> map = new Dictionary<CleanerAction, string>(){
            { CleanerAction.Default, Properties.Resources.ActionTypeDefault },
            { CleanerAction.Ignore, Properties.Resources.ActionTypeAllowed },
            { CleanerAction.IgnoreAlways, Properties.Resources.ActionTypeAllowAlways },
            { CleanerAction.Delete, Properties.Resources.ActionTypeDeleted },
            { CleanerAction.Disinfect, Properties.Resources.ActionTypeDisinfected },
            { CleanerAction.Failed, Properties.Resources.ActionTypeFailed },
            { CleanerAction.Quarantine, Properties.Resources.ActionTypeQuarantined }
        };

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The cast unboxes value, so null throws, and any action missing from the table throws
            // KeyNotFoundException; for example CleanerAction.Delete yields the ActionTypeDeleted
            // string.
            return CleanerResultConverter.map[(CleanerAction)value];
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

    }
}
