/*
 * Totals blocked code-injection and process-termination attempts from the process-protection
 * history, over the range chosen in the shared statistics view model, and exposes both counts
 * read-only. The constructor computes them once. It then recomputes them whenever the history
 * collection changes or any statistics property changes. Each recomputation picks the current-hour
 * or full-range sum and then raises a single change for every property.
 */
using System;
using System.Linq;
using Infrastructure;
using Models.Application.Advanced.Firewall.FirewallHistory.Statistics;

namespace ViewModels.Application.Advanced.Firewall.History.Statistics
{
    public sealed class BlockedByProcessProtectionViewModel : ObservableViewModel<BlockedByProcessProtectionViewModel>
    {
        [System.Reflection.Obfuscation(Exclude = false)]
        private long codeInjectionCount;

        [System.Reflection.Obfuscation(Exclude = false)]
        private long processTerminationAttemtCount;

        private BlockedByProcessProtectionViewModel()
        {
            this.ReadConfiguration();

            Singleton<BlockedByProcessProtectionModel>.Instance.CollectionChanged += (o, e) => this.ReadConfiguration();
            Singleton<StatisticsViewModel>.Instance.PropertyChanged += (o, e) => this.ReadConfiguration();
        }

        public long CodeInjectionsBlocked
        {
            get { return this.codeInjectionCount; }
        }

        public long ProcessTerminationAttemptsBlocked
        {
            get { return this.processTerminationAttemtCount; }
        }

        [System.Reflection.Obfuscation(Exclude = false)]
        private void CalculateLastHourStatistics()
        {
            // A record is kept when its Date string parses to a time at or after OldestDate. The
            // query is lazy, so each Sum below re-runs the filter and re-parses every date. A Date
            // that does not parse throws FormatException out of the recalculation.
            var counts =
                Singleton<BlockedByProcessProtectionModel>.Instance.HistoryRecords.Where(r => DateTime.Parse(r.Date) >= Singleton<StatisticsViewModel>.Instance.OldestDate);

            int hour = DateTime.Now.Hour;

            // Only HipsStats entries whose Hour equals the current clock hour are summed, across
            // every kept record whatever its day. For example, at 14:20, two records with Hour 14
            // entries of 3 and 2 injections give 5.
            this.codeInjectionCount = counts.Sum(x => x.HipsStats.Where(s => s.Hour == hour).Sum(n => n.CodeInjectionAttempts));
            this.processTerminationAttemtCount = counts.Sum(x => x.HipsStats.Where(s => s.Hour == hour).Sum(n => n.ProcessTerminationAttempts));
        }

        [System.Reflection.Obfuscation(Exclude = false)]
        private void CalculateStatistics()
        {
            var counts =
                Singleton<BlockedByProcessProtectionModel>.Instance.HistoryRecords.Where(r => DateTime.Parse(r.Date) >= Singleton<StatisticsViewModel>.Instance.OldestDate);

            // The full-range totals add every hourly entry of every kept record.
            this.codeInjectionCount = counts.Sum(x => x.HipsStats.Sum(n => n.CodeInjectionAttempts));
            this.processTerminationAttemtCount = counts.Sum(x => x.HipsStats.Sum(n => n.ProcessTerminationAttempts));
        }

        [System.Reflection.Obfuscation(Exclude = false)]
        private void ReadConfiguration()
        {
            // Any range other than LastHour falls through to the full-range sum, which only
            // OldestDate bounds.
            if (Singleton<StatisticsViewModel>.Instance.Value == StatisticsRange.LastHour)
            {
                this.CalculateLastHourStatistics();
            }
            else
            {
                this.CalculateStatistics();
            }

            // An empty property name tells bindings that all properties changed, so both getters
            // are read again.
            this.OnPropertyChanged(string.Empty);
        }
    }
}
