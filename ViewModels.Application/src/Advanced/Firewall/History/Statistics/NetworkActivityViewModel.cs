/*
 * Keeps per-protocol traffic totals (ARP, ICMP, TCP, UDP, each inbound and outbound) for the
 * firewall statistics view, computed from the hourly history records held by the
 * NetworkActivityModel singleton. ReadConfiguration is the single entry point. It runs once on
 * construction and again whenever the model's collection or the StatisticsViewModel changes. It
 * picks a last-hour or a whole-range calculation from the selected StatisticsRange, writes the
 * eight fields, and then raises a property-change notification so that the read-only properties
 * are re-read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infrastructure.History;
using ZENVIVIO.Consumer.Schemas.FWNetworkHourlyStats;
using Models.Application.Advanced.Firewall.FirewallHistory.Statistics;
using Infrastructure;

namespace ViewModels.Application.Advanced.Firewall.History.Statistics
{
	public sealed class NetworkActivityViewModel : ObservableViewModel<NetworkActivityViewModel>
	{
		#region Private variables

		[System.Reflection.Obfuscation(Exclude = false)]
		private long arpIn;
		[System.Reflection.Obfuscation(Exclude = false)]
		private long arpOut;
		[System.Reflection.Obfuscation(Exclude = false)]
		private long icmpIn;
		[System.Reflection.Obfuscation(Exclude = false)]
		private long icmpOut;
		[System.Reflection.Obfuscation(Exclude = false)]
		private long tcpIn;
		[System.Reflection.Obfuscation(Exclude = false)]
		private long tcpOut;
		[System.Reflection.Obfuscation(Exclude = false)]
		private long udpIn;
		[System.Reflection.Obfuscation(Exclude = false)]
		private long udpOut;

		#endregion

		#region Properties

		public long ArpIn { get { return arpIn; } }
		public long ArpOut { get { return arpOut; } }
		public long IcmpIn { get { return icmpIn; } }
		public long IcmpOut { get { return icmpOut; } }
		public long TcpIn { get { return tcpIn; } }
		public long TcpOut { get { return tcpOut; } }
		public long UdpIn { get { return udpIn; } }
		public long UdpOut { get { return udpOut; } }

		#endregion

		#region Constructor

		private NetworkActivityViewModel()
		{
			ReadConfiguration();

			// Any change to the history collection, or any property change on the statistics view
			// model (such as a new range or OldestDate), recomputes every total.
			Singleton<NetworkActivityModel>.Instance.CollectionChanged += (s, e) => { ReadConfiguration(); };

			Singleton<StatisticsViewModel>.Instance.PropertyChanged += (s,e) => { ReadConfiguration(); };
		}


		#endregion
        
		#region Private Methods

		[System.Reflection.Obfuscation(Exclude = false)]
		private void CalculateLastHourStatistics()
		{
			// Each record's Date is turned into a string and parsed back with DateTime.Parse, so
			// its text form must be parseable. Records dated before OldestDate are dropped.
			List<FWNetworkHourlyStats> records = Singleton<NetworkActivityModel>.Instance.HistoryRecords.Where(r => DateTime.Parse(r.Date.ToString()) >= Singleton<StatisticsViewModel>.Instance.OldestDate).ToList();

			// The current local hour is used. At 14:35, for example, only entries with Hour == 14
			// are summed, taken from every record still in range.
			int hour = DateTime.Now.Hour;

			// now do the statistics
			this.arpIn = records.Select(x => x.FWNetworkStats.Where(s => s.Hour == hour).Sum(n => n.ArpInBytes)).Sum();
			// This last-hour path applies no divisor, so these totals stay in the units that the
			// per-hour entries hold.
			this.arpOut = records.Select(x => x.FWNetworkStats.Where(s => s.Hour == hour).Sum(n => n.ArpOutBytes)).Sum();
			this.icmpIn = records.Select(x => x.FWNetworkStats.Where(s => s.Hour == hour).Sum(n => n.IcmpInBytes)).Sum();
			this.icmpOut = records.Select(x => x.FWNetworkStats.Where(s => s.Hour == hour).Sum(n => n.IcmpOutBytes)).Sum();
			this.tcpIn = records.Select(x => x.FWNetworkStats.Where(s => s.Hour == hour).Sum(n => n.TcpInBytes)).Sum();
			this.tcpOut = records.Select(x => x.FWNetworkStats.Where(s => s.Hour == hour).Sum(n => n.TcpOutBytes)).Sum();
			this.udpIn = records.Select(x => x.FWNetworkStats.Where(s => s.Hour == hour).Sum(n => n.UdpInBytes)).Sum();
			this.udpOut = records.Select(x => x.FWNetworkStats.Where(s => s.Hour == hour).Sum(n => n.UdpOutBytes)).Sum();
		}

		[System.Reflection.Obfuscation(Exclude = false)]
		private void CalculateStatistics()
		{
			IList<FWNetworkHourlyStats> records = Singleton<NetworkActivityModel>.Instance.HistoryRecords;

			// Records are filtered against OldestDate in the same way as in the last-hour path.
			// Here, though, every hourly entry of each kept record counts.
			List<FWNetworkHourlyStats> filteredRecords = records.Where(r => DateTime.Parse(r.Date.ToString()) >= Singleton<StatisticsViewModel>.Instance.OldestDate).ToList();

			// now do the statistics ... store as MB rather than bytes
			this.arpIn = filteredRecords.Select(x => x.FWNetworkStats.Sum(n => n.ArpInBytes)).Sum() / 1048576;
			// 1048576 is 2^20, the number of bytes in a MiB. The long integer division truncates,
			// so 3,000,000 bytes becomes 2. The ARP, TCP and UDP totals go through this division.
			this.arpOut = filteredRecords.Select(x => x.FWNetworkStats.Sum(n => n.ArpOutBytes)).Sum() / 1048576;
			this.icmpIn = filteredRecords.Select(x => x.FWNetworkStats.Sum(n => n.IcmpInBytes)).Sum();
			this.icmpOut = filteredRecords.Select(x => x.FWNetworkStats.Sum(n => n.IcmpOutBytes)).Sum();
			this.tcpIn = filteredRecords.Select(x => x.FWNetworkStats.Sum(n => n.TcpInBytes)).Sum() / 1048576;
			this.tcpOut = filteredRecords.Select(x => x.FWNetworkStats.Sum(n => n.TcpOutBytes)).Sum() / 1048576;
			this.udpIn = filteredRecords.Select(x => x.FWNetworkStats.Sum(n => n.UdpInBytes)).Sum() / 1048576;
			this.udpOut = filteredRecords.Select(x => x.FWNetworkStats.Sum(n => n.UdpOutBytes)).Sum() / 1048576;
		}

		[System.Reflection.Obfuscation(Exclude = false)]
		private void ReadConfiguration()
		{
			StatisticsRange statisticsValue = Singleton<StatisticsViewModel>.Instance.Value;

			// Every range other than LastHour takes the whole-range calculation.
			if (statisticsValue == StatisticsRange.LastHour)
				CalculateLastHourStatistics();
			else
				CalculateStatistics();

			// Passing an empty name follows the INotifyPropertyChanged convention for telling
			// bindings that every property may have changed.
			OnPropertyChanged(string.Empty);
		}

		#endregion
	}
}
