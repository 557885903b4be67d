/*
 * Builds the array of localized names for every update interval. The bound value is ignored, and
 * each name is placed at its interval's slot in positionMap. That order matches
 * DefinitionsUpdateIntervalConverter, so a selected index there maps back to the interval shown at
 * it. Conversion runs one way only.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using DataModel.Controllers.ThreatDefinition;
using Views.Properties;

namespace Views.Application.Advanced.Updates.Converters
{
    public sealed class DefinitionsUpdateIntervalListConverter : IValueConverter
    {
        /// <summary>
        /// Every enum member needs an entry here, or the lookup in Convert throws
        /// KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<UpdateIntervalEnum, string> map = new Dictionary<UpdateIntervalEnum, string>
        {
            {UpdateIntervalEnum.Manual,Resources.UpdateIntervalManual},
            {UpdateIntervalEnum.Daily,Resources.UpdateIntervalDaily},
            {UpdateIntervalEnum.TwiceDaily,Resources.UpdateIntervalTwiceDaily},
            {UpdateIntervalEnum.EightHours,Resources.UpdateInterval8Hours},
            {UpdateIntervalEnum.SixHours,Resources.UpdateInterval6Hours},
            {UpdateIntervalEnum.FourHours,Resources.UpdateInterval4Hours},
            {UpdateIntervalEnum.ThreeHours,Resources.UpdateInterval3Hours},
            {UpdateIntervalEnum.Hourly,Resources.UpdateIntervalHourly},
            {UpdateIntervalEnum.ThirtyMinutes,Resources.UpdateInterval30Minutes},
            {UpdateIntervalEnum.FifteenMinutes,Resources.UpdateInterval15Minutes}
        };

        /// <summary>
        /// This must keep the same order as DefinitionsUpdateIntervalConverter's list.
        /// </summary>
        private static readonly List<UpdateIntervalEnum> positionMap = new List<UpdateIntervalEnum>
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

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The array is sized to the enum's member count. A member left out of positionMap gets
            // index -1 and throws IndexOutOfRangeException.
            var result = new string[Enum.GetValues(typeof (UpdateIntervalEnum)).Length];

            // Enum.GetValues yields members in numeric order, not display order, so each slot
            // comes from positionMap. For example, Hourly lands in slot 2 whatever its numeric
            // value.
            foreach (var updateInterval in Enum.GetValues(typeof (UpdateIntervalEnum)))
                result[positionMap.IndexOf((UpdateIntervalEnum)updateInterval)] = map[(UpdateIntervalEnum)updateInterval];

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Names are display-only, so converting a name back is rejected.
            throw new NotSupportedException();
        }
    }
}
