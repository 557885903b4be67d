using System.Diagnostics.CodeAnalysis;
using Infrastructure.History;
using Infrastructure;
using Microsoft.Practices.Prism.Events;
using Unity;
using Models.Properties;
using Zenvivio.ObjectModel.Interop.NorveLin;
using ZENVIVIO.Consumer.Schemas.FWEvent;
using System.IO;

namespace Models.Application.Advanced.Firewall.FirewallHistory
{
    /// <summary>
    /// This model is used to get the Network as history.
    /// 
	/// It uses the base RulesHistoryModel for everything and just overrides the EventType and EventRuleType.
    /// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Created through DI.")]
    public sealed class NetworkRulesHistoryModel : RulesHistoryModel<NetworkRulesHistoryModel>
	{
		/// <summary>
		/// Prevents a default instance of the <see cref="NetworkRulesHistoryModel"/> class from being created.
		/// </summary>
		private NetworkRulesHistoryModel()
		{
		}

		/// <summary>
		/// Returns the history type of the fw history.
		/// Implements the <see cref="HistoryModel{T, Y}.EventType"/>.
		/// </summary>
		protected override SBScanControl_HistoryTypeEnum EventType
		{
			// Picks the network rule event history type that the base model loads.
			get { return SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeFWNETEvents; }
		}

        /// <summary>
        /// Gets the event rule which updates from.
        /// </summary>
        /// <value>SBFirewall_ClientRuleTypeEnum which contains rule to update history from</value>
        public override SBFirewall_ClientRuleTypeEnum EventRuleType
        {
			// Network events are sent a remove-notify request, not a disable request, in
			// DisableOrRemoveRule.
			get { return SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Network; }
        }

        /// <summary>
        /// Gets the file type filter to load fw history into fw history.
        /// </summary>
        /// <returns>the file filter for fw history</returns>
        protected override sealed string GetFilter()
        {
            // Filter used by the base model to choose which network rule history files to load.
            return Resources.FirewallNetworkRuleFileFilter;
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
            // The prefix match narrows the files that pass the filter down to network rule
            // history.
            return Path.GetFileName(filePath).StartsWith(Resources.FirewallNetworkRuleFilePrefix);
        }
    }
}
