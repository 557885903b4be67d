/*
 * Totals items blocked by application, network and port-filter rules from the rule-blocking
 * history, over the range chosen in the shared statistics view model, and exposes the three counts
 * read-only. The calculation runs once on construction. It runs again on every change to the
 * history collection and on any statistics property change. Each run chooses the current-hour or
 * full-range sum, writes all three fields, then raises one change notification that covers every
 * property.
 */
using System;
using System.Linq;
using Infrastructure;
using Models.Application.Advanced.Firewall.FirewallHistory.Statistics;

namespace ViewModels.Application.Advanced.Firewall.History.Statistics
{
    public sealed class BlockedByRulesViewModel : ObservableViewModel<BlockedByRulesViewModel>
    {
        [System.Reflection.Obfuscation(Exclude = false)]
        private long applicationItemsBlockedCount;

        [System.Reflection.Obfuscation(Exclude = false)]
        private long networkItemsBlockedCount;

        [System.Reflection.Obfuscation(Exclude = false)]
        private long portItemsBlockedCount;

        private BlockedByRulesViewModel()
        {
            // The counts are computed before the handlers are attached, so they are already set by
            // the time the constructor returns.
            this.ReadConfiguration();

            Singleton<BlockedByRulesModel>.Instance.CollectionChanged += (o, e) => this.ReadConfiguration();
            Singleton<StatisticsViewModel>.Instance.PropertyChanged += (o, e) => this.ReadConfiguration();
        }

        public long ApplicationItemsBlocked
        {
            get { return this.applicationItemsBlockedCount; }
        }

        public long NetworkItemsBlocked
        {
            get { return this.networkItemsBlockedCount; }
        }

        public long PortItemsBlocked
        {
            get { return this.portItemsBlockedCount; }
        }

        [System.Reflection.Obfuscation(Exclude = false)]
        private void CalculateLastHourStatistics()
        {
            // The filter parses each record's Date on every enumeration. With three sums below,
            // each record's date is parsed three times per recalculation, and an unparseable Date
            // throws FormatException.
            var counts =
                Singleton<BlockedByRulesModel>.Instance.HistoryRecords.Where(r => DateTime.Parse(r.Date) >= Singleton<StatisticsViewModel>.Instance.OldestDate);

            // The hour is read once, so all three counts use the same hour even if the clock rolls
            // over mid-calculation.
            int hour = DateTime.Now.Hour;

            // For each record, the FWFilterStats entries for that hour are summed, and then the
            // per-record sums are added. For example, at 9:40, records holding 4 and 1 at hour 9
            // give 5.
            this.applicationItemsBlockedCount =
                counts.Select(x => x.FWFilterStats.Where(s => s.Hour == hour).Sum(n => n.BlockedByApplicationRules)).Sum();

            this.networkItemsBlockedCount =
                counts.Select(x => x.FWFilterStats.Where(s => s.Hour == hour).Sum(n => n.BlockedByNetworkRules)).Sum();

            // The port count is taken from each entry's BlockedByFilterRules value.
            this.portItemsBlockedCount =
                counts.Select(x => x.FWFilterStats.Where(s => s.Hour == hour).Sum(n => n.BlockedByFilterRules)).Sum();
        }

        [System.Reflection.Obfuscation(Exclude = false)]
        private void CalculateStatistics()
        {
            var counts =
                Singleton<BlockedByRulesModel>.Instance.HistoryRecords.Where(r => DateTime.Parse(r.Date) >= Singleton<StatisticsViewModel>.Instance.OldestDate);

            this.applicationItemsBlockedCount =
                counts.Select(x => x.FWFilterStats.Sum(n => n.BlockedByApplicationRules)).Sum();

            this.networkItemsBlockedCount =
                counts.Select(x => x.FWFilterStats.Sum(n => n.BlockedByNetworkRules)).Sum();

            this.portItemsBlockedCount =
                counts.Select(x => x.FWFilterStats.Sum(n => n.BlockedByFilterRules)).Sum();
        }

        [System.Reflection.Obfuscation(Exclude = false)]
        private void ReadConfiguration()
        {
            // Only LastHour restricts by clock hour; every other range uses the full sum, bounded
            // only by OldestDate.
            if(Singleton<StatisticsViewModel>.Instance.Value == StatisticsRange.LastHour)
            {
                this.CalculateLastHourStatistics();
            }
            else
            {
                this.CalculateStatistics();
            }

            // An empty name signals that every property changed, so all three getters are read
            // again.
            this.OnPropertyChanged(string.Empty);
        }
    }
}
