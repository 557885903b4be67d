/*
 * Builds the localized labels for the history-retention choices as a string array, for one-way
 * binding as a list of options. The incoming value is ignored; the result depends only on the
 * enum's defined members and the two static tables. map gives each member's label and positionMap
 * gives its slot. The slot order matches DaysToKeepHistoryAndEventItemsConverter, so a selected
 * index lines up with the converted setting.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Data;

using DataModel.Settings.ScanControl;

using Views.Properties;

namespace Views.Application.Advanced.Antivirus.Converters
{
    public sealed class DaysToKeepHistoryAndEventItemsListConverter : IValueConverter
    {
        [Obfuscation(Exclude = false)]
        private static Dictionary<DaysToKeepHistoryAndEventItems, string> map = new Dictionary<DaysToKeepHistoryAndEventItems, string> {
            { DaysToKeepHistoryAndEventItems.TwoDays, Resources.DaysToKeepHistoryAndEventItemsTwoDays },
            { DaysToKeepHistoryAndEventItems.OneWeek, Resources.DaysToKeepHistoryAndEventItemsOneWeek },
            { DaysToKeepHistoryAndEventItems.TwoWeeks, Resources.DaysToKeepHistoryAndEventItemsTwoWeeks },
            { DaysToKeepHistoryAndEventItems.OneMonth, Resources.DaysToKeepHistoryAndEventItemsOneMonth },
            { DaysToKeepHistoryAndEventItems.TwoMonths, Resources.DaysToKeepHistoryAndEventItemsTwoMonths },
            { DaysToKeepHistoryAndEventItems.KeepForever, Resources.DaysToKeepHistoryAndEventItemsKeepForever }
        };

        /// <summary>
        /// Its order is the display order of the labels; the list must hold each defined member
        /// exactly once, or some slots stay null or collide.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static List<DaysToKeepHistoryAndEventItems> positionMap = new List<DaysToKeepHistoryAndEventItems> {
            DaysToKeepHistoryAndEventItems.TwoDays,
            DaysToKeepHistoryAndEventItems.OneWeek,
            DaysToKeepHistoryAndEventItems.TwoWeeks,
            DaysToKeepHistoryAndEventItems.OneMonth,
            DaysToKeepHistoryAndEventItems.TwoMonths,
            DaysToKeepHistoryAndEventItems.KeepForever
        };

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The number of defined members sets the size of the result array.
            Array data = Enum.GetValues(typeof(DaysToKeepHistoryAndEventItems));
            /* iterate the defined values, add them to an array in the order of positionMap, this lets me specify the order of display and data that changes
             * when new values get added but use a common converter
             */
            String[] result = new string[data.Length];

            foreach (DaysToKeepHistoryAndEventItems i in data)
            {
                // A member with no slot in positionMap gets IndexOf -1 and throws
                // IndexOutOfRangeException; one with no key in map throws KeyNotFoundException.
                result[positionMap.IndexOf(i)] = map[i];
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The conversion runs one way only; a binding that writes back gets
            // NotSupportedException.
            throw new NotSupportedException();
        }
    }
}
