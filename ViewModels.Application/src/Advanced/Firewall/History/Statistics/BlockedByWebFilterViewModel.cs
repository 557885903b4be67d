using System;
using System.Linq;
using Infrastructure;

namespace ViewModels.Application.Advanced.Firewall.History.Statistics
{
    using System.Reflection;

    public sealed class BlockedByWebFilterViewModel : ObservableViewModel<BlockedByWebFilterViewModel>
    {
        #region Singleton Methods

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>Subscribing to events in the constructor to guarantee that they only
        /// get subscribed to once.</remarks>
        private BlockedByWebFilterViewModel()
        {
            // Computes Kbu once before subscribing, so the first binding sees a value without
            // waiting for a change event.
            ReadConfiguration();
            //When History has changed
            Models.Application.Advanced.Firewall.FirewallHistory.Statistics.BlockedByWebFilterModel.Instance.CollectionChanged +=
                (o, e) => ReadConfiguration();

            //When the page has changed
            StatisticsViewModel.Instance.PropertyChanged +=
                (o, e) => ReadConfiguration();
        }

        #endregion

        #region Bind Properties

        // Set By URL Filter Count
        [Obfuscation(Exclude = false)]
        private long kbu;
        public long Kbu {
            get { return kbu; }
        }

        #endregion

        #region Convenience Methods

        /// <summary>
        /// Calculate the last-hour data for this graph
        /// </summary>
        [Obfuscation(Exclude = false)]
        private void CalculateLastHourStatistics()
        {
            var results = 
                from x in Models.Application.Advanced.Firewall.FirewallHistory.Statistics.BlockedByWebFilterModel.Instance.HistoryRecords
                where DateTime.Parse(x.Date) >= StatisticsViewModel.Instance.OldestDate
                select x;

            int hour = DateTime.Now.Hour;

            // Only buckets whose Hour equals the current clock hour count, taken from every record
            // on or after OldestDate, so one hour slot can add up across several days. Each KBU is
            // widened to long before summing so large totals do not overflow int.
            kbu = results.Select(x => x.FWWebFilterStats.Where(s => s.Hour == hour).Sum(n => (long)n.KBU)).Sum();
        }

        /// <summary>
        /// Calculate statistics for this graph
        /// </summary>
        [Obfuscation(Exclude = false)]
        private void CalculateStatistics()
        {
            var results =
                from x in Models.Application.Advanced.Firewall.FirewallHistory.Statistics.BlockedByWebFilterModel.Instance.HistoryRecords
                where DateTime.Parse(x.Date) >= StatisticsViewModel.Instance.OldestDate
                select x;

            kbu = results.Select(x => x.FWWebFilterStats.Sum(n => (long) n.KBU)).Sum();
        }

        #endregion

        #region Conditional Methods

        /// <summary>
        /// Read the facts from current state
        /// </summary>
        [Obfuscation(Exclude = false)]
        private void ReadConfiguration()
        {
            // Every timeframe except LastHour totals all hours in the chosen period.
            if (StatisticsViewModel.Instance.Value == StatisticsRange.LastHour)
            {
                CalculateLastHourStatistics();
            }
            else
            {
                CalculateStatistics();
            }

            // An empty property name tells WPF bindings that every property may have changed, so
            // Kbu is re-read without naming it.
            OnPropertyChanged("");
        }

        #endregion
    }
}
