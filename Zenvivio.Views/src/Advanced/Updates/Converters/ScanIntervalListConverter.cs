/*
 * Produces the localized label of every patch management ScanInterval member as a string array,
 * ignoring the bound value. Text comes from map and each slot from positionMap, whose order
 * matches the list in ScanIntervalConverter, so label i names the interval that converter turns
 * into index i and back. The array is sized by the enum's member count, which must match the seven
 * entries in positionMap for every slot to be filled without an out-of-range write.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;

using DataModel.Controllers.PatchManagement;

using Views.Properties;

namespace Views.Application.Advanced.Updates.Converters {
    public sealed class ScanIntervalListConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            Array source = Enum.GetValues(typeof(ScanInterval));
            String[] values = new String[source.Length];

            foreach (ScanInterval scanInterval in source) {
                // A member missing from positionMap yields -1 and throws on the write, and one
                // missing from map throws on lookup.
                values[positionMap.IndexOf(scanInterval)] = map[scanInterval];
            }

            return values;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }

        [System.Reflection.Obfuscation(Exclude = false)]
        private static Dictionary<ScanInterval, String> map = new Dictionary<ScanInterval, String>() {
            { ScanInterval.TwiceDaily, Resources.ScanIntervalTwiceDaily },
            { ScanInterval.Daily, Resources.ScanIntervalDaily },
            { ScanInterval.EveryOtherDay, Resources.ScanIntervalEveryOtherDay },
            { ScanInterval.Weekly, Resources.ScanIntervalWeekly },
            { ScanInterval.EveryTwoWeeks, Resources.ScanIntervalEveryTwoWeeks },
            { ScanInterval.Monthly, Resources.ScanIntervalMonthly },
            { ScanInterval.Manually, Resources.ScanIntervalManually }
        };

        [System.Reflection.Obfuscation(Exclude = false)]
        private static List<ScanInterval> positionMap = new List<ScanInterval>() {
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
