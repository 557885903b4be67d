using System.Diagnostics.CodeAnalysis;
using System.Timers;
using Infrastructure;
using Infrastructure.History;
using Models.Properties;
using Zenvivio.ObjectModel.Interop.NorveLin;
using ZENVIVIO.Consumer.Schemas.FWNetworkHourlyStats;
using System.IO;

namespace Models.Application.Advanced.Firewall.FirewallHistory.Statistics
{
    /// <summary>
    /// Model for the NetworkActivity statistics history.
    /// Reads SBNetworkHourlyStats.xml to retrieve the data for the past 7 days.
    /// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Created through DI.")]
	public sealed class NetworkActivityModel : StatisticsBaseModel<NetworkActivityModel, FWNetworkHourlyStats>
	{
		/// <summary>
		/// Prevents a default instance of the <see cref="NetworkActivityModel"/> class from being created.
		/// </summary>
		private NetworkActivityModel()
		{
		}

		/// <summary>
		/// Gets the file type filter to load fw history into fw history.
		/// </summary>
		/// <returns>the file filter for fw history</returns>
		protected override sealed string GetFilter()
		{
			// Filter used by the base model to choose which network hourly stats files to load.
			return Resources.NetworkStatsFileFilter;
		}

		/// <summary>
		/// Determines whether the file is a match.
		/// </summary>
		/// <param name="filePath">The file path.</param>
		/// <returns>
		///   <c>true</c> if the file path has RulesHistory event prefix; otherwise, <c>false</c>.
		/// </returns>
		protected override sealed bool IsMatch(string filePath)
		{
			// All stats models share one history type and folder, so this prefix is what keeps
			// other stats files out.
			return Path.GetFileName(filePath).StartsWith(Resources.NetworkStatsFilePrefix);
		}
	}
}
