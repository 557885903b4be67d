/*
 * Supplies a fixed list of four localized action labels to WPF bindings, in the order quarantine,
 * delete, allow, allow always; the bound value is ignored and one shared Instance is exposed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;

namespace Views.Application.Overview.ScanResults.Converters
{
    public sealed class ActionTypeConverter : IValueConverter
    {
        private static ActionTypeConverter instance;

        /// <summary>
        /// Created on first read and reused afterwards.
        /// </summary>
        public static ActionTypeConverter Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ActionTypeConverter();
                }

                return instance;
            }
        }

        private static List<string> actions = new List<string>() { Properties.Resources.ActionTypeQuarantine, Properties.Resources.ActionTypeDelete, Properties.Resources.ActionTypeAllow, Properties.Resources.ActionTypeAllowAlways };

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Every call returns the same list object, whatever value is passed.
            return ActionTypeConverter.actions;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

    }
}
