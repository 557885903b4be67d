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
    /// This model is used to get the Application as history.
    /// 
	/// It uses the base RulesHistoryModel for everything and just overrides the EventType and EventRuleType.
    /// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Singleton created through DI.")]
    public sealed class ApplicationRulesHistoryModel : RulesHistoryModel<ApplicationRulesHistoryModel>
    {
		/// <summary>
		/// Prevents a default instance of the <see cref="ApplicationRulesHistoryModel"/> class from being created.
		/// </summary>
		private ApplicationRulesHistoryModel()
		{
		}

		/// <summary>
		/// Returns the history type of the fw history.
		/// Implements the <see cref="HistoryModel{T, Y}.EventType"/>.
		/// </summary>
		protected override SBScanControl_HistoryTypeEnum EventType
		{
			// Picks the application rule event history type that the base model loads.
			get { return SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeFWAPPEvents; }
		}

        /// <summary>
        /// Gets the event rule which updates from.
        /// </summary>
        /// <value>SBFirewall_ClientRuleTypeEnum which contains rule to update history from</value>
        public override SBFirewall_ClientRuleTypeEnum EventRuleType
        {
            // Live events of this type always set RuleCreated when CreateEventRule runs.
            get { return SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Application; }
        }

        /// <summary>
        /// Gets the file type filter to load fw history into fw history.
        /// </summary>
        /// <returns>the file filter for fw history</returns>
        protected override sealed string GetFilter()
        {
            // Filter used by the base model to choose which application rule history files to
            // load.
            return Resources.FirewallApplicationRuleFileFilter;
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
            // The prefix match narrows the files that pass the filter down to application rule
            // history.
            return Path.GetFileName(filePath).StartsWith(Resources.FirewallApplicationRuleFilePrefix);
        }
    }
}
