/*
 * Translates between a stored scan interval, held as a UInt32, and the zero-based selected index
 * of a five-item list, using one ordered list for both directions.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;

using DataModel.Settings.SocialWatch;

namespace Views.Application.Advanced.Privacy.SocialWatch.Converters {
    public sealed class ScanIntervalToSelectedIndexConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // The value must be a boxed UInt32 or the unbox throws; an interval absent from the
            // list gives -1.
            return map.IndexOf((ScanInterval)(UInt32)value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            // For example, index 1 yields (UInt32)ScanInterval.TwoHours, and an index outside 0 to
            // 4 throws.
            return (UInt32)map[(int)value];
        }

        /// <summary>
        /// Each interval's position in this list is its selected index.
        /// </summary>
        [System.Reflection.Obfuscation(Exclude = false)]
        private static List<ScanInterval> map = new List<ScanInterval>() {
            ScanInterval.OneHour,
            ScanInterval.TwoHours,
            ScanInterval.FourHours,
            ScanInterval.TwelveHours,
            ScanInterval.TwentyFourHours,
        };
    }
}
