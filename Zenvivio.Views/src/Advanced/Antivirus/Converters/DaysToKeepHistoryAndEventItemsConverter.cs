/*
 * Converts a history-retention setting to its position in a fixed six-entry list, and a position
 * back to the setting, for two-way binding against a list shown in that order. A value held in the
 * list maps to its index. An enum value missing from the list, or a plain number, is read as an
 * int and bucketed by range, then turned into an index.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Data;

using DataModel.Settings.ScanControl;

namespace Views.Application.Advanced.Antivirus.Converters
{
    public sealed class DaysToKeepHistoryAndEventItemsConverter : IValueConverter
    {
        /// <summary>
        /// The order here fixes the positions that Convert returns and ConvertBack reads, from
        /// TwoDays at 0 to KeepForever at 5; it matches positionMap in
        /// DaysToKeepHistoryAndEventItemsListConverter, so an index names the same entry in both.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static List<DaysToKeepHistoryAndEventItems> map = new List<DaysToKeepHistoryAndEventItems> {
            DaysToKeepHistoryAndEventItems.TwoDays,
            DaysToKeepHistoryAndEventItems.OneWeek,
            DaysToKeepHistoryAndEventItems.TwoWeeks,
            DaysToKeepHistoryAndEventItems.OneMonth,
            DaysToKeepHistoryAndEventItems.TwoMonths,
            DaysToKeepHistoryAndEventItems.KeepForever
        };

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Indexof will not match the enum value, this convert these values use a standard map, to allow non-standard values to pass it will convert anyway, and to allow standard values to pass nothing changes
            object data = value != null && typeof(DaysToKeepHistoryAndEventItems) == value.GetType() ? map.IndexOf((DaysToKeepHistoryAndEventItems)value) : value;

            // Taken for an enum value not found in map (index -1) or for any non-enum value, which
            // must then unbox to int.
            if (-1 == (int)data || !(value is DaysToKeepHistoryAndEventItems))
            {
                int intValue = (int)value;

                // Ranges include their upper bound: 7 gives OneWeek and 8 gives TwoWeeks, and 45
                // lands in TwoMonths, which is index 4.
                if (0 < intValue && 2 >= intValue)
                {
                    data = DaysToKeepHistoryAndEventItems.TwoDays;
                }
                else if (2 < intValue && 7 >= intValue)
                {
                    data = DaysToKeepHistoryAndEventItems.OneWeek;
                }
                else if (7 < intValue && 14 >= intValue)
                {
                    data = DaysToKeepHistoryAndEventItems.TwoWeeks;
                }
                else if (14 < intValue && 30 >= intValue)
                {
                    data = DaysToKeepHistoryAndEventItems.OneMonth;
                }
                else if (30 < intValue && 60 >= intValue)
                {
                    data = DaysToKeepHistoryAndEventItems.TwoMonths;
                }
                else
                {
                    // Zero, negatives and anything over 60 also fall to TwoMonths, so this path
                    // never yields KeepForever.
                    data = DaysToKeepHistoryAndEventItems.TwoMonths;
                }

                // Both paths end with a list position, so the binding always receives an index.
                data = map.IndexOf((DaysToKeepHistoryAndEventItems)data);
            }

            return data;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // An index outside 0 to 5 makes the List indexer throw ArgumentOutOfRangeException.
            return map[(int)value];
        }
    }
}
