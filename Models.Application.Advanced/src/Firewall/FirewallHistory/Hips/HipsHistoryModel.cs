using System.Diagnostics.CodeAnalysis;
using System.Timers;
using Events.Firewall.Hips;
using Infrastructure;
using Infrastructure.History;
using Microsoft.Practices.Prism.Events;
using Unity;
using Models.Properties;
using Zenvivio.ObjectModel.Interop.NorveLin;
using ZENVIVIO.Consumer.Schemas.HIPSEvent;

namespace Models.Application.Advanced.Firewall.FirewallHistory.Hips
{
    /// <summary>
    /// Model for HIPS events.
    /// Listens for HIPS records to be added and adds ones that match the rule type from the new event.
    /// Reads SBHIPSEvent.xml on a timer and populates the records for display.
    /// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Created through DI.")]
    public sealed class HipsHistoryModel : HistoryReaderOnlyModel<HipsHistoryModel, HIPSEvent>
    {
        /// <summary>
        /// Prevents a default instance of the <see cref="HipsHistoryModel"/> class from being created.
        /// </summary>
        private HipsHistoryModel()
        {
        }

        #region HistoryModel Overrides

        /// <summary>
        /// Returns the history type of the fw history.
        /// Implements the <see cref="HistoryModel{T, Y}.EventType"/>.
        /// </summary>
        protected override SBScanControl_HistoryTypeEnum EventType
        {
            // Picks the HIPS event history type that the base model loads.
            get { return SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeHipsEvents; }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Null until injected; the setter uses that null to tell the first injection from later
        /// ones.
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
                // Assigning the same aggregator again is ignored, so no second handler is added.
                if (value != eventAggregator)
                {
                    var oldValue = eventAggregator;
                    eventAggregator = value;
                    // Only the first non-null aggregator subscribes to ReportingEvent.
                    if (oldValue == null)
                    {
                        eventAggregator.GetEvent<ReportingEvent>()
                           .Subscribe(o => UpdateHIPSHistoryRecords(o));
                    }
                }
            }
        }

        /// <summary>
        /// This method is called by FWHistoryUpdatePayload for updating the 
        /// records when the dataset changes.
        /// </summary>
        /// <param name="payload">payload is object with new update of fw records</param>
        private void UpdateHIPSHistoryRecords(object payload)
        {
            // ReportingEvent also carries FWEvent payloads; for those the cast gives null, and
            // null is passed to AddRecord.
            HIPSEvent hipsEvent = payload as HIPSEvent;
            AddRecord(hipsEvent);
        }
        #endregion

        protected override sealed string GetFilter()
        {
            // Filter used by the base model to choose which HIPS history files to load.
            return Resources.HipsFileFilter;
        }

        protected override sealed string GetHistoryFolderName()
        {
            // HIPS history lives in the firewall history folder.
            return Resources.FirewallHistoryFolderName;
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
            // The prefix match narrows the files that pass the filter down to HIPS history.
            return System.IO.Path.GetFileName(filePath).StartsWith(Resources.HipsFilePrefix);
        }
    }
}
