/*
 * Keeps the history of patch runs as SystemUpdateScanResults records, read from files whose names
 * start with the patch management prefix. The constructor is private, and Unity injects the event
 * aggregator; only the first aggregator injected subscribes StateChanged to StateChangedEvent.
 * When the patch scanner reports PostRemediationComplete after the model is initialized, every
 * record is dropped and the history is read again from the files, so the list mirrors what the
 * files hold after the run.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;
using DataModel.Controllers.PatchManagement;
using Events.PatchManagement;
using Microsoft.Practices.Prism.Events;
using Models.Properties;
using Unity;
using Zenvivio.ObjectModel.Interop.NorveLin;
using ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults;

namespace Models.Controllers.EasyUpdate
{
    /// <summary>
    /// The patch runs: the patch scanner keeps the results of each run in its history files, which
    /// are read again when a run has finished.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Created through DI.")]
    public sealed class EasyUpdateHistoryModel : HistoryReaderOnlyModel<EasyUpdateHistoryModel, SystemUpdateScanResults>
    {
        private IEventAggregator eventAggregator;

        private EasyUpdateHistoryModel()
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

                    if (oldValue == null)
                        eventAggregator.GetEvent<StateChangedEvent>().Subscribe(StateChanged);
                }
            }
        }

        protected override SBScanControl_HistoryTypeEnum EventType
        {
            get { return SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypePatchManagementEvents; }
        }

        protected override sealed string GetFilter()
        {
            return Resources.PatchManagementFileFilter;
        }

        protected override sealed bool IsMatch(string filePath)
        {
            return Path.GetFileName(filePath).StartsWith(Resources.PatchManagementFilePrefix);
        }

        private void StateChanged(StateEnum state)
        {
            // States that arrive before initialization, and every state other than
            // PostRemediationComplete, change nothing.
            if (Initialized && state == StateEnum.PostRemediationComplete)
            {
                // Clearing before PopulateHistory makes the rebuilt list hold only what the files
                // contain now.
                ClearRecords();
                PopulateHistory();
            }
        }
    }
}
