/*
 * Returns the localized quarantine-retention labels as a string array ordered by positionMap, for
 * one-way binding as the option list. The bound value plays no part; the output comes from the
 * enum's defined members and the two static tables. map holds each member's label and positionMap
 * its slot. The slot order matches DaysToKeepThreatsInQuarantineConverter, so a selected index
 * corresponds to the converted setting.
 */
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
    public sealed class DaysToKeepThreatsInQuarantineListConverter : IValueConverter
    {
        [Obfuscation(Exclude = false)]
        private static Dictionary<DaysToKeepThreatsInQuarantine, string> map = new Dictionary<DaysToKeepThreatsInQuarantine, string> {
            { DaysToKeepThreatsInQuarantine.TwoDays, Resources.DaysToKeepThreatsInQuarantineTwoDays },
            { DaysToKeepThreatsInQuarantine.OneWeek, Resources.DaysToKeepThreatsInQuarantineOneWeek },
            { DaysToKeepThreatsInQuarantine.TwoWeeks, Resources.DaysToKeepThreatsInQuarantineTwoWeeks },
            { DaysToKeepThreatsInQuarantine.OneMonth, Resources.DaysToKeepThreatsInQuarantineOneMonth },
            { DaysToKeepThreatsInQuarantine.TwoMonths, Resources.DaysToKeepThreatsInQuarantineTwoMonths },
            { DaysToKeepThreatsInQuarantine.KeepForever, Resources.DaysToKeepThreatsInQuarantineKeepForever }
        };

        /// <summary>
        /// Sets the display order; every defined member must appear once, or slots collide or are
        /// left null.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static List<DaysToKeepThreatsInQuarantine> positionMap = new List<DaysToKeepThreatsInQuarantine> {
            DaysToKeepThreatsInQuarantine.TwoDays,
            DaysToKeepThreatsInQuarantine.OneWeek,
            DaysToKeepThreatsInQuarantine.TwoWeeks,
            DaysToKeepThreatsInQuarantine.OneMonth,
            DaysToKeepThreatsInQuarantine.TwoMonths,
            DaysToKeepThreatsInQuarantine.KeepForever
        };

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The count of defined members fixes the result length.
            Array data = Enum.GetValues(typeof(DaysToKeepThreatsInQuarantine));
            /* iterate the defined values, add them to an array in the order of positionMap, this lets me specify the order of display and data that changes
             * when new values get added but use a common converter
             */
            String[] result = new string[data.Length];

            foreach (DaysToKeepThreatsInQuarantine i in data)
            {
                // A member absent from positionMap yields -1 and an IndexOutOfRangeException; one
                // absent from map throws KeyNotFoundException.
                result[positionMap.IndexOf(i)] = map[i];
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The conversion works in one direction; writing back through it raises
            // NotSupportedException.
            throw new NotSupportedException();
        }
    }
}
