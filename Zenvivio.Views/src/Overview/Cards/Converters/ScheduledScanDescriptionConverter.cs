/*
 * Joins a scan-type label and a second bound value into one description, for multi-bindings with
 * at least two sources.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using DataModel.Controllers.ScanControl;
using Views.Properties;

namespace Views.Application.Overview.Cards.Converters
{
    public sealed class ScheduledScanDescriptionConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            object ret = null;
            // Until either of the first two bindings resolves, the result is null. The array must
            // hold at least two entries, or indexing throws.
            if ((values != null)
                && (DependencyProperty.UnsetValue != values[0])
                && (DependencyProperty.UnsetValue != values[1]))
            {
                // The first value must be a ScanType.
                var thisType = (ScanType)values[0];
                string temp = null;
                if (thisType == ScanType.Quick)
                {
                    temp = Resources.ScanTypeQuick;
                }
                else if (ScanType.Full == thisType)
                {
                    temp = Resources.ScanTypeFull;
                }
                else
                {
                    temp = Resources.ScanTypeCustom;
                }
                
                // Example: Full with a second value "daily" gives the full-scan label, a space,
                // then "daily". A null second value leaves only the label and a trailing space.
                ret = string.Format("{0} {1}", temp, values[1]);
            }
            return ret;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
