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
    /// This model is used to get the advanced as history.
    /// 
	/// It uses the base RulesHistoryModel for everything and just overrides the EventType and EventRuleType.
    /// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Created through DI.")]
    public sealed class AdvancedRulesHistoryModel : RulesHistoryModel<AdvancedRulesHistoryModel>
    {
		/// <summary>
		/// Prevents a default instance of the <see cref="AdvancedRulesHistoryModel"/> class from being created.
		/// </summary>
		private AdvancedRulesHistoryModel()
		{
		}
		
		/// <summary>
		/// Returns the history type of the fw history.
		/// Implements the <see cref="HistoryModel{T, Y}.EventType"/>.
		/// </summary>
		protected override SBScanControl_HistoryTypeEnum EventType
		{
			// Picks the advanced rule event history type that the base model loads.
			get { return SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeFWADVEvents; }
		}

        /// <summary>
        /// Gets the event rule which updates from.
        /// </summary>
        /// <value>SBFirewall_ClientRuleTypeEnum which contains rule to update history from</value>
        public override SBFirewall_ClientRuleTypeEnum EventRuleType
        {
			// Live ReportingEvent payloads are kept only when ClientRuleData equals this value.
			get { return SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Advanced; }
        }

        /// <summary>
        /// Gets the file type filter to load fw history into fw history.
        /// </summary>
        /// <returns>the file filter for fw history</returns>
        protected override sealed string GetFilter()
        {
            // Filter used by the base model to choose which advanced rule history files to load.
            return Resources.FirewallAdvancedRuleFileFilter;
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
            // The prefix match narrows the files that pass the filter down to advanced rule
            // history.
            return Path.GetFileName(filePath).StartsWith(Resources.FirewallAdvancedRuleFilePrefix);
        }

    }
}
