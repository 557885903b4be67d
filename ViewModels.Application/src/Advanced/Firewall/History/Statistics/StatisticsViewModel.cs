/*
 * Holds the selected statistics time range, bounded by Minimum (LastHour) and Maximum (LastMonth),
 * and derives the start date of that period. OldestDate looks the range up in a static map to get
 * a StatisticsRangeDays value and uses its number as a count of days back from now.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ViewModels.Application.Advanced.Firewall.History.Statistics
{
    public class StatisticsViewModel: ObservableViewModel<StatisticsViewModel>
    {
        /// <summary>
        /// The constructor is private, so other classes cannot create instances with new.
        /// </summary>
        private StatisticsViewModel()
        {
        }

        [Obfuscation(Exclude = false)]
        private const StatisticsRange maximum = StatisticsRange.LastMonth;
        public StatisticsRange Maximum { get { return maximum;} }

        [Obfuscation(Exclude = false)]
        private const StatisticsRange minimum = StatisticsRange.LastHour;
        public StatisticsRange Minimum { get { return minimum; } }

        [Obfuscation(Exclude = false)]
        static Dictionary<StatisticsRange, StatisticsRangeDays> map = new Dictionary<StatisticsRange, StatisticsRangeDays> { 
            { StatisticsRange.LastDay, StatisticsRangeDays.LastDay},
            { StatisticsRange.LastHour, StatisticsRangeDays.LastHour},
            { StatisticsRange.LastMonth, StatisticsRangeDays.LastMonth},
            { StatisticsRange.LastWeek, StatisticsRangeDays.LastWeek}
        };

        public DateTime OldestDate 
        {
            get
            {
                // Throws KeyNotFoundException if the current range is not a key in map.
                DateTime d = DateTime.Now - TimeSpan.FromDays((int)map[this.value]);
                // Drops the time of day, so the period starts at midnight. For example, if the
                // mapped value is N, the result is the start of the day N days before now, with an
                // Unspecified Kind.
                return new DateTime(d.Year, d.Month, d.Day);
            }
        }

        [Obfuscation(Exclude = false)]
        StatisticsRange value;

        public StatisticsRange Value
        {
            get { return value; }
            set
            {
                if (value != this.value)
                {
                    this.value = value;
                    OnPropertyChanged("Value");
                }
            }
        }
    }
}
