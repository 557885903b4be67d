/*
 * Produces the localized labels for every ScanInterval member as a string array, ignoring the
 * bound value. Each member gets its text from map and its slot from its position in positionMap,
 * so the array order follows positionMap rather than the enum's declaration order. That order
 * matches the list in ScanIntervalToSelectedIndexConverter, so label i belongs to the interval
 * that converter reports as index i.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;

using DataModel.Settings.SocialWatch;
using Views.Properties;

namespace Views.Application.Advanced.Privacy.SocialWatch.Converters {
    public sealed class ScanIntervalsConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            Array source = Enum.GetValues(typeof(ScanInterval));
            String[] values = new String[source.Length];

            foreach (ScanInterval scanInterval in source) {
                // Every enum member must appear in both collections. A member missing from
                // positionMap gives index -1 and the write throws, and one missing from map throws
                // on lookup.
                values[positionMap.IndexOf(scanInterval)] = map[scanInterval];
            }

            return values;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }

        [System.Reflection.Obfuscation(Exclude = false)]
        private static Dictionary<ScanInterval, String> map = new Dictionary<ScanInterval, String>() {
            { ScanInterval.OneHour, Resources.SocialWatchScanIntervalOneHour },
            { ScanInterval.TwoHours, Resources.SocialWatchScanIntervalTwoHours },
            { ScanInterval.FourHours, Resources.SocialWatchScanIntervalFourHours },
            { ScanInterval.TwelveHours, Resources.SocialWatchScanIntervalTwelveHours },
            { ScanInterval.TwentyFourHours, Resources.SocialWatchScanIntervalTwentyFourHours }
        };

        [System.Reflection.Obfuscation(Exclude = false)]
        private static List<ScanInterval> positionMap = new List<ScanInterval>() {
            ScanInterval.OneHour,
            ScanInterval.TwoHours,
            ScanInterval.FourHours,
            ScanInterval.TwelveHours,
            ScanInterval.TwentyFourHours,
        };
    }
}
