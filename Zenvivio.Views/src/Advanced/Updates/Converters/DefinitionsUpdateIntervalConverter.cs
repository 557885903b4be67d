/*
 * Maps an update interval to its position in a fixed ordered list and back, so a selector can bind
 * its selected index to the interval setting. The order here matches the list converter's, so an
 * index picked from its list resolves to the same interval.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Data;
using DataModel.Controllers.ThreatDefinition;

namespace Views.Application.Advanced.Updates.Converters
{
    public sealed class DefinitionsUpdateIntervalConverter : IValueConverter
    {
        /// <summary>
        /// Index 0 is FifteenMinutes, rising to Manual at index 9.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static List<UpdateIntervalEnum> positionMap = new List<UpdateIntervalEnum>
        {
            UpdateIntervalEnum.FifteenMinutes,
            UpdateIntervalEnum.ThirtyMinutes,
            UpdateIntervalEnum.Hourly,
            UpdateIntervalEnum.ThreeHours,
            UpdateIntervalEnum.FourHours,
            UpdateIntervalEnum.SixHours,
            UpdateIntervalEnum.EightHours,
            UpdateIntervalEnum.TwiceDaily,
            UpdateIntervalEnum.Daily,
            UpdateIntervalEnum.Manual
        };

        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // Hourly gives 2. A value missing from the list gives -1.
            return positionMap.IndexOf((UpdateIntervalEnum) value);
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // Index 2 gives Hourly. An index outside 0 to 9, such as -1, throws
            // ArgumentOutOfRangeException.
            return positionMap[(int) value];
        }
    }
}
