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
        /// Every enum value needs an entry here, or Convert throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<UpdateIntervalEnum, string> map = new Dictionary<UpdateIntervalEnum, string>
        {
            {UpdateIntervalEnum.MANUAL,Resources.UpdateIntervalManual},
            {UpdateIntervalEnum.DAILY,Resources.UpdateIntervalDaily},
            {UpdateIntervalEnum.EVERY12HOUR,Resources.UpdateIntervalTwiceDaily},
            {UpdateIntervalEnum.EVERY8HOUR,Resources.UpdateInterval8Hours},
            {UpdateIntervalEnum.EVERY6HOUR,Resources.UpdateInterval6Hours},
            {UpdateIntervalEnum.EVERY4HOUR,Resources.UpdateInterval4Hours},
            {UpdateIntervalEnum.EVERY3HOUR,Resources.UpdateInterval3Hours},
            {UpdateIntervalEnum.EVERYHOUR,Resources.UpdateIntervalHourly},
            {UpdateIntervalEnum.HALFHOURLY,Resources.UpdateInterval30Minutes},
            {UpdateIntervalEnum.SLOWRATE,Resources.UpdateInterval15Minutes}
        };

        /// <summary>
        /// Must stay in the same order as positionMap in DefinitionsUpdateIntervalConverter, since
        /// that converter maps the selected index back through its own copy.
        /// </summary>
        private static readonly List<UpdateIntervalEnum> positionMap = new List<UpdateIntervalEnum>
        {
            UpdateIntervalEnum.SLOWRATE,
            UpdateIntervalEnum.HALFHOURLY,
            UpdateIntervalEnum.EVERYHOUR,
            UpdateIntervalEnum.EVERY3HOUR,
            UpdateIntervalEnum.EVERY4HOUR,
            UpdateIntervalEnum.EVERY6HOUR,
            UpdateIntervalEnum.EVERY8HOUR,
            UpdateIntervalEnum.EVERY12HOUR,
            UpdateIntervalEnum.DAILY,
            UpdateIntervalEnum.MANUAL
        };

        /// <summary>
        /// Builds the full ordered label list and ignores the bound value, so slot i holds the
        /// label for positionMap[i].
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The array is sized by the enum count. A new enum value must also be added to
            // positionMap and map, or IndexOf gives -1 and the assignment throws.
            var result = new string[Enum.GetValues(typeof (UpdateIntervalEnum)).Length];

            foreach (var updateInterval in Enum.GetValues(typeof (UpdateIntervalEnum)))
                result[positionMap.IndexOf((UpdateIntervalEnum)updateInterval)] = map[(UpdateIntervalEnum)updateInterval];

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
