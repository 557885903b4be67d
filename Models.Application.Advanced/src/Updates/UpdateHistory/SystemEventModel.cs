/*
 * Keeps the list of system events. The base HistoryReaderOnlyModel loads records from history
 * files whose names pass IsMatch. Each Events.Service.SystemEvent published on the event
 * aggregator is also added as a record. Exists compares two records by their time and description
 * value. Clear empties only the in-memory list.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Microsoft.Practices.Prism.Events;
using Models.Properties;
using Unity;
using Zenvivio.ObjectModel.Interop.NorveLin;
using ZENVIVIO.Consumer.Schemas.SystemEvent;

namespace Models.Application.Advanced.Updates.UpdateHistory
{
    /// <summary>
    /// The service's system events (scans, updates, protection changes): read from the system
    /// history files, and added as the service reports them. The update histories and the timeline
    /// show them.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Created through DI.")]
    public sealed class SystemEventModel : HistoryReaderOnlyModel<SystemEventModel, SystemEvent>
    {
        /// <summary>
        /// Stays null until the injector sets EventAggregator. A null value here means no
        /// subscription has been made yet.
        /// </summary>
        private IEventAggregator eventAggregator;

        private SystemEventModel()
        {
        }

        /// <summary>
        /// Subscribes only when the field was null before, so setting the same aggregator again
        /// never adds a second handler.
        /// </summary>
        [Dependency]
        public IEventAggregator EventAggregator
        {
            set
            {
                if (value != eventAggregator)
                {
                    var oldValue = eventAggregator;
                    eventAggregator = value;

                    // oldValue is null and value differs from it, so value is non-null here and
                    // GetEvent is never called on null.
                    if (oldValue == null)
                        eventAggregator.GetEvent<Events.Service.SystemEvent>().Subscribe(e => AddRecord(e));
                }
            }
        }

        protected override SBScanControl_HistoryTypeEnum EventType
        {
            get { return SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeSystemHistory; }
        }

        /// <summary>
        /// Empties the list; the history files stay.
        /// </summary>
        public void Clear()
        {
            ClearRecords();
        }

        /// <summary>
        /// Two events count as one when both EventDateTime and DescriptionEnum are equal. Events at
        /// the same time with different descriptions stay distinct.
        /// </summary>
        protected override bool Exists(SystemEvent historyRecord, SystemEvent r)
        {
            return historyRecord.EventDateTime == r.EventDateTime && historyRecord.DescriptionEnum == r.DescriptionEnum;
        }

        protected override sealed string GetFilter()
        {
            return Resources.SystemEventFileFilter;
        }

        protected override sealed bool IsMatch(string filePath)
        {
            // Matches on the file name alone, ignoring folders. StartsWith with one string
            // argument uses the current culture's comparison.
            return Path.GetFileName(filePath).StartsWith(Resources.SystemEventFilePrefix);
        }
    }
}
