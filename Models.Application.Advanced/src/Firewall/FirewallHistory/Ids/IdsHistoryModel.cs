using System.Diagnostics.CodeAnalysis;
using Events.Firewall;
using Infrastructure.History;
using Infrastructure;
using Microsoft.Practices.Prism.Events;
using Unity;
using Models.Properties;
using Zenvivio.ObjectModel.Interop.NorveLin;
using ZENVIVIO.Consumer.Schemas.FWEvent;
using System.IO;

namespace Models.Application.Advanced.Firewall.FirewallHistory.Ids
{
    /// <summary>
    /// This model is used to get the Ids as history.
    /// 
	/// It uses the base RulesHistoryModel for everything and just overrides the EventType and EventRuleType.
    /// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Created through DI.")]
    public sealed class IdsHistoryModel : RulesHistoryModel<IdsHistoryModel>
    {
		/// <summary>
		/// Prevents a default instance of the <see cref="IdsHistoryModel"/> class from being created.
		/// </summary>
		private IdsHistoryModel()
		{
		}

		/// <summary>
		/// Returns the history type of the fw history.
		/// Implements the <see cref="HistoryModel{T, Y}.EventType"/>.
		/// </summary>
		protected override SBScanControl_HistoryTypeEnum EventType
		{
			// Picks the IDS event history type that the base model loads.
			get { return SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeFWIDSEvents; }
		}

        /// <summary>
        /// Gets the event rule which updates from.
        /// </summary>
        /// <value>SBFirewall_ClientRuleTypeEnum which contains rule to update history from</value>
        public override SBFirewall_ClientRuleTypeEnum EventRuleType
        {
			// Live events are kept only when ClientRuleData equals this value.
			get { return SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Ids; }
        }

        /// <summary>
        /// This class declares its own field and property, which hide the base ones, so the base
        /// setter never sees this aggregator.
        /// </summary>
        private IEventAggregator eventAggregator;

		/// <summary>
		/// Gets or sets the eventAggregator.
		/// </summary>
		/// <value>eventAggregator is FW event aggregator</value>
		[Dependency]
		public IEventAggregator EventAggregator
		{
			get
			{
				return eventAggregator;
			}

			set
			{
				if (value != eventAggregator)
				{
					var oldValue = eventAggregator;
					eventAggregator = value;
					// Only the first injection subscribes; once the base also subscribes, the same
					// IDS event could be added by two handlers.
					if (oldValue == null)
					{
						eventAggregator.GetEvent<ReportingEvent>()
						   .Subscribe(o => UpdateIDSHistoryRecords(o));
					}
				}
			}
		}

		/// <summary>
		/// This method is called by FWHistoryUpdatePayload for updating the 
		/// records when the dataset changes.
		/// </summary>
		/// <param name="payload">payload is object with new update of fw records</param>
		private void UpdateIDSHistoryRecords(object payload)
		{
			FWEvent fwEvent = payload as FWEvent;
			// A payload that is not an FWEvent becomes null and would throw here.
			if (fwEvent.ClientRuleData == (uint)this.EventRuleType)
			{
				AddRecord(fwEvent);
			}
		}
        /// <summary>
        /// Gets the file type filter to load fw history into fw history.
        /// </summary>
        /// <returns>the file filter for fw history</returns>
        protected override sealed string GetFilter()
        {
            // Filter used by the base model to choose which IDS history files to load.
            return Resources.FirewallIdsFileFilter;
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
            // The prefix match narrows the files that pass the filter down to IDS history.
            return Path.GetFileName(filePath).StartsWith(Resources.FirewallIdsFilePrefix);
        }
    }
}
