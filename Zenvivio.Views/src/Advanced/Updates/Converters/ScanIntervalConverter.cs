/*
 * Converts a patch management scan interval to its zero-based position in a fixed seven-item list
 * and back, for index-based selection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;

using DataModel.Controllers.PatchManagement;

namespace Views.Application.Advanced.Updates.Converters {
    public sealed class ScanIntervalConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // Null, or any value whose type is not exactly ScanInterval, passes through unchanged.
            // Otherwise Weekly, for example, yields 3, and an interval missing from the list
            // yields -1.
            return value == null || typeof(ScanInterval) != value.GetType() ? value : map.IndexOf((ScanInterval)value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            // Needs a boxed Int32 from 0 to 6, and returns the enum itself rather than a UInt32.
            return map[(Int32)value];
        }

        [System.Reflection.Obfuscation(Exclude = false)]
        private static List<ScanInterval> map = new List<ScanInterval>() {
            ScanInterval.TwiceDaily,
            ScanInterval.Daily,
            ScanInterval.EveryOtherDay,
            ScanInterval.Weekly,
            ScanInterval.EveryTwoWeeks,
            ScanInterval.Monthly,
            ScanInterval.Manually
        };
    }
}
