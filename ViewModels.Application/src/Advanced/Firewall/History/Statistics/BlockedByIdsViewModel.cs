/*
 * Holds four IDS intrusion totals (high, medium, low and port scans). They are summed from the
 * BlockedByIdsModel history records dated on or after StatisticsViewModel's OldestDate.
 * ReadConfiguration recomputes all four at construction, on every change to the model's
 * collection, and on any property change of the shared StatisticsViewModel. For the LastHour
 * range, only hourly entries whose Hour equals the current clock hour are counted; for other
 * ranges every entry is counted. Bindings are then told that all properties changed.
 */
using System;
using System.Linq;
using Models.Application.Advanced.Firewall.FirewallHistory;
using System.Reflection;
using Infrastructure;
using Models.Application.Advanced.Firewall.FirewallHistory.Statistics;

namespace ViewModels.Application.Advanced.Firewall.History.Statistics
{
    /// <summary>
    /// ViewModel for IDS statistics.
    /// </summary>
    public sealed class BlockedByIdsViewModel : ObservableViewModel<BlockedByIdsViewModel>
    {
        [Obfuscation(Exclude = false)]
        private long highCount;
        [Obfuscation(Exclude = false)]
        private long lowCount;
        [Obfuscation(Exclude = false)]
        private long mediumCount;
        [Obfuscation(Exclude = false)]
        private long portScanCount;

        private BlockedByIdsViewModel()
        {
            // This initial read makes the getters return real totals before any event fires.
            ReadConfiguration();

            Singleton<BlockedByIdsModel>.Instance.CollectionChanged +=
                (o, e) => ReadConfiguration();

            // Any property of StatisticsViewModel triggers a full recalculation, not only a change
            // of range.
            Singleton<StatisticsViewModel>.Instance.PropertyChanged +=
                (o, e) => ReadConfiguration();
        }

        /// <summary>
        /// Gets the number of high intrusions.
        /// </summary>
        /// <value>
        /// The number of high intrusions.
        /// </value>
        public long High
        { 
            get { return highCount; }
        }

        /// <summary>
        /// Gets the number of low intrusions.
        /// </summary>
        /// <value>
        /// The number of low intrusions.
        /// </value>
        public long Low
        {
            get { return lowCount; }
        }

        /// <summary>
        /// Gets the number of medium intrusions.
        /// </summary>
        /// <value>
        /// The number of medium intrusions.
        /// </value>
        public long Medium
        {
            get { return mediumCount; }
        }

        /// <summary>
        /// Gets the number of port scans.
        /// </summary>
        /// <value>
        /// The number of port scans.
        /// </value>
        public long PortScans
        {
            get { return portScanCount; }
        }

        [Obfuscation(Exclude = false)]
        private void CalculateLastHourStatistics()
        {
            // The query is deferred, so each of the four Sum calls below runs it again and parses
            // every record's Date again. A Date that DateTime.Parse cannot read throws a
            // FormatException.
            var stats = from r in Singleton<BlockedByIdsModel>.Instance.HistoryRecords
                        where DateTime.Parse(r.Date) >= Singleton<StatisticsViewModel>.Instance.OldestDate
                        select r;

            // The match is on hour of day only. At 14:35, hour is 14, so a record with entries for
            // hours 13 and 14 adds only its hour-14 counts, on whatever date that record has.
            int hour = DateTime.Now.Hour;
            highCount = stats.Sum(x => x.FWIDSStats.Where(s => s.Hour == hour).Sum(n => n.HighIntrusions));
            lowCount = stats.Sum(x => x.FWIDSStats.Where(s => s.Hour == hour).Sum(n => n.LowIntrusions));
            mediumCount = stats.Sum(x => x.FWIDSStats.Where(s => s.Hour == hour).Sum(n => n.MediumIntrusions));
            portScanCount = stats.Sum(x => x.FWIDSStats.Where(s => s.Hour == hour).Sum(n => n.PortScanIntrusions));
        }

        [Obfuscation(Exclude = false)]
        private void CalculateStatistics()
        {
            var stats = from r in Singleton<BlockedByIdsModel>.Instance.HistoryRecords
                        where DateTime.Parse(r.Date) >= Singleton<StatisticsViewModel>.Instance.OldestDate
                        select r;
            // Every hourly entry of each included record is added. If no record passes the date
            // filter, each total is 0.
            highCount = stats.Sum(x => x.FWIDSStats.Sum(n => n.HighIntrusions));
            lowCount = stats.Sum(x => x.FWIDSStats.Sum(n => n.LowIntrusions));
            mediumCount = stats.Sum(x => x.FWIDSStats.Sum(n => n.MediumIntrusions));
            portScanCount = stats.Sum(x => x.FWIDSStats.Sum(n => n.PortScanIntrusions));
        }

        [Obfuscation(Exclude = false)]
        private void ReadConfiguration()
        {
            if(Singleton<StatisticsViewModel>.Instance.Value == StatisticsRange.LastHour)
            {
                CalculateLastHourStatistics();
            }
            else
            {
                CalculateStatistics();
            }

            // An empty property name signals that all properties changed, so High, Low, Medium and
            // PortScans are all reread.
            OnPropertyChanged("");
        }
    }
}
