using System.Diagnostics.CodeAnalysis;
using Infrastructure.History;
using Models.Properties;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace Models.Application.Advanced.Firewall.FirewallHistory.Statistics
{
    /// <summary>
    /// Shared base for the hourly statistics models; they differ only in their file filter and
    /// prefix.
    /// </summary>
    public abstract class StatisticsBaseModel<T, K> : HistoryReaderOnlyModel<T, K>
		where T : class
		where K : class 
    {
		/// <summary>
		/// Returns the history type of the fw history.
		/// Implements the <see cref="HistoryModel{T, Y}.EventType"/>.
		/// </summary>
		protected override SBScanControl_HistoryTypeEnum EventType
		{
			// Every statistics model reports the same hourly stats history type and tells its
			// files apart by prefix alone.
			get { return SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeFirewallHourlyStats; }
		}

		protected sealed override string GetHistoryFolderName()
		{
			// Sealed, so every statistics model reads from the firewall history folder.
			return Resources.FirewallHistoryFolderName;
		}
	}
}
