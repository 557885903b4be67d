using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Data;

using DataModel.Settings.Quarantine;
using Views.Properties;

namespace Views.Application.Advanced.Antivirus.Converters
{
    /// <summary>
    /// Builds the quarantine retention labels, indexed by list position.
    /// </summary>
    public sealed class DaysToKeepThreatsInQuarantineListConverter : IValueConverter
    {
        [Obfuscation(Exclude = false)]
        private static Dictionary<DaysToKeepThreatsInQuarantine, string> map = new Dictionary<DaysToKeepThreatsInQuarantine, string> {
            { DaysToKeepThreatsInQuarantine.DaysToKeepThreatsInQuarantineTwoDays, Resources.DaysToKeepThreatsInQuarantineTwoDays },
            { DaysToKeepThreatsInQuarantine.DaysToKeepThreatsInQuarantineOneWeek, Resources.DaysToKeepThreatsInQuarantineOneWeek },
            { DaysToKeepThreatsInQuarantine.DaysToKeepThreatsInQuarantineTwoWeeks, Resources.DaysToKeepThreatsInQuarantineTwoWeeks },
            { DaysToKeepThreatsInQuarantine.DaysToKeepThreatsInQuarantineOneMonth, Resources.DaysToKeepThreatsInQuarantineOneMonth },
            { DaysToKeepThreatsInQuarantine.DaysToKeepThreatsInQuarantineTwoMonths, Resources.DaysToKeepThreatsInQuarantineTwoMonths },
            { DaysToKeepThreatsInQuarantine.DaysToKeepThreatsInQuarantineKeepForever, Resources.DaysToKeepThreatsInQuarantineKeepForever }
        };

        [Obfuscation(Exclude = false)]
        private static List<DaysToKeepThreatsInQuarantine> positionMap = new List<DaysToKeepThreatsInQuarantine> {
            DaysToKeepThreatsInQuarantine.DaysToKeepThreatsInQuarantineTwoDays,
            DaysToKeepThreatsInQuarantine.DaysToKeepThreatsInQuarantineOneWeek,
            DaysToKeepThreatsInQuarantine.DaysToKeepThreatsInQuarantineTwoWeeks,
            DaysToKeepThreatsInQuarantine.DaysToKeepThreatsInQuarantineOneMonth,
            DaysToKeepThreatsInQuarantine.DaysToKeepThreatsInQuarantineTwoMonths,
            DaysToKeepThreatsInQuarantine.DaysToKeepThreatsInQuarantineKeepForever
        };

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Each defined enum value needs an entry in both map and positionMap, otherwise this
            // throws.
            Array data = Enum.GetValues(typeof(DaysToKeepThreatsInQuarantine));
            /* iterate the defined values, add them to an array in the order of positionMap, this lets me specify the order of display and data that changes
             * when new values get added but use a common converter
             */
            String[] result = new string[data.Length];

            foreach (DaysToKeepThreatsInQuarantine i in data)
            {
                // Same positions as DaysToKeepThreatsInQuarantineConverter uses for the selected
                // item.
                result[positionMap.IndexOf(i)] = map[i];
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Labels are display only and are never converted back.
            throw new NotSupportedException();
        }
    }
}
