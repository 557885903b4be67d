/*
 * Keeps active protection events as APEvent records, taken from history files whose names start
 * with the active protection prefix and added one by one as ReportingEvent is published. The
 * constructor is private, and Unity injects the event aggregator; only the first aggregator
 * injected subscribes to ReportingEvent. Two records count as the same event when their
 * EventDateTime values are equal.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Events.ActiveProtection;
using Microsoft.Practices.Prism.Events;
using Models.Properties;
using Unity;
using Zenvivio.ObjectModel.Interop.NorveLin;
using ZENVIVIO.Consumer.Schemas.APEvent;

namespace Models.Controllers.ActiveProtection
{
    /// <summary>
    /// The events of active protection: read from its history files, and added as active protection
    /// reports them.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Created through DI.")]
    public sealed class ActiveProtectionHistoryModel : HistoryReaderOnlyModel<ActiveProtectionHistoryModel, APEvent>
    {
        private IEventAggregator eventAggregator;

        private ActiveProtectionHistoryModel()
        {
        }

        [Dependency]
        public IEventAggregator EventAggregator
        {
            set
            {
                if (value != eventAggregator)
                {
                    var oldValue = eventAggregator;
                    eventAggregator = value;

                    // A later, different aggregator is stored but gets no subscription, and the
                    // first one keeps its own.
                    if (oldValue == null)
                        eventAggregator.GetEvent<ReportingEvent>().Subscribe(e => AddRecord(e));
                }
            }
        }

        protected override SBScanControl_HistoryTypeEnum EventType
        {
            get { return SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeApHistory; }
        }

        protected override bool Exists(APEvent historyRecord, APEvent r)
        {
            // Only the timestamp is compared; two events at the same instant are treated as one.
            return historyRecord.EventDateTime == r.EventDateTime;
        }

        protected override sealed string GetFilter()
        {
            return Resources.ActiveProtectionFileFilter;
        }

        protected override sealed bool IsMatch(string filePath)
        {
            // Only the file name is tested, so a folder whose name starts with the prefix does not
            // make a file match.
            return Path.GetFileName(filePath).StartsWith(Resources.ActiveProtectionFilePrefix);
        }
    }
}
