/*
 * Maps a quarantine-retention setting to its slot in a fixed six-entry list, and a slot back to
 * the setting, for two-way binding against a list shown in that order. A listed value returns its
 * index directly. An unlisted enum value or a bare number is read as an int, placed in a range
 * bucket, and then turned into that bucket's index.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Data;

using DataModel.Settings.Quarantine;

namespace Views.Application.Advanced.Antivirus.Converters
{
    public sealed class DaysToKeepThreatsInQuarantineConverter : IValueConverter
    {
        /// <summary>
        /// This order defines the slots, TwoDays at 0 through KeepForever at 5, and equals
        /// positionMap in DaysToKeepThreatsInQuarantineListConverter, so both converters agree on
        /// what each index means.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static List<DaysToKeepThreatsInQuarantine> map = new List<DaysToKeepThreatsInQuarantine> {
            DaysToKeepThreatsInQuarantine.TwoDays,
            DaysToKeepThreatsInQuarantine.OneWeek,
            DaysToKeepThreatsInQuarantine.TwoWeeks,
            DaysToKeepThreatsInQuarantine.OneMonth,
            DaysToKeepThreatsInQuarantine.TwoMonths,
            DaysToKeepThreatsInQuarantine.KeepForever
        };

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Indexof will not match the enum value, this convert these values use a standard map, to allow non-standard values to pass it will convert anyway, and to allow standard values to pass nothing changes
            object data = value != null && typeof(DaysToKeepThreatsInQuarantine) == value.GetType() ? map.IndexOf((DaysToKeepThreatsInQuarantine)value) : value;

            // Reached when IndexOf found nothing (-1) or the value is not this enum; in either
            // case it must unbox to int.
            if (-1 == (int)data || !(value is DaysToKeepThreatsInQuarantine))
            {
                int intValue = (int)value;

                // Each range includes its upper bound: 2 gives TwoDays, 3 gives OneWeek, and 20
                // gives OneMonth, which is index 3.
                if (0 < intValue && 2 >= intValue)
                {
                    data = DaysToKeepThreatsInQuarantine.TwoDays;
                }
                else if (2 < intValue && 7 >= intValue)
                {
                    data = DaysToKeepThreatsInQuarantine.OneWeek;
                }
                else if (7 < intValue && 14 >= intValue)
                {
                    data = DaysToKeepThreatsInQuarantine.TwoWeeks;
                }
                else if (14 < intValue && 30 >= intValue)
                {
                    data = DaysToKeepThreatsInQuarantine.OneMonth;
                }
                else if (30 < intValue && 60 >= intValue)
                {
                    data = DaysToKeepThreatsInQuarantine.TwoMonths;
                }
                else
                {
                    // Values of 0 or less and above 60 end here as well, so bucketing never
                    // produces KeepForever.
                    data = DaysToKeepThreatsInQuarantine.TwoMonths;
                }

                // The chosen entry becomes its slot, so every path returns an index.
                data = map.IndexOf((DaysToKeepThreatsInQuarantine)data);
            }

            return data;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A slot outside 0 to 5 throws ArgumentOutOfRangeException from the List indexer.
            return map[(int)value];
        }
    }
}
