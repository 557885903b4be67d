using System.Diagnostics.CodeAnalysis;
using System.IO;
using DataModel.Controllers.ScanControl;
using Events.Scan;
using Infrastructure;
using Microsoft.Practices.Prism.Events;
using Models.Properties;
using Unity;
using Zenvivio.ObjectModel.Interop.NorveLin;
using ZENVIVIO.Consumer.Schemas.ScanResults;

namespace Models.Controllers.ScanControl
{
    /// <summary>
    /// The scans that ran: the engine keeps the results of each scan in the scan history folder,
    /// and the results of a scan that finishes while the program runs are added as it finishes.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Created through DI.")]
    public sealed class ScanHistoryModel : HistoryReaderOnlyModel<ScanHistoryModel, GARDAZOThreatEngineResults>
    {
        private IEventAggregator eventAggregator;

        private ScanHistoryModel()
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
                        eventAggregator.GetEvent<ScanProgressStateEvent>().Subscribe(e => ScanStateChanged(e.State));
                }
            }
        }

        protected override SBScanControl_HistoryTypeEnum EventType
        {
            get { return SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeScanHistory; }
        }

        protected override sealed string GetFilter()
        {
            return Resources.ScanHistoryFileFilter;
        }

        protected override sealed string GetHistoryFolderName()
        {
            return Resources.ScanHistoryFolderName;
        }

        /// <summary>
        /// Every results file in the scan history folder is one scan.
        /// </summary>
        protected override sealed bool IsMatch(string filePath)
        {
            return true;
        }

        /// <summary>
        /// A finished or stopped scan has written its results file.
        /// </summary>
        private void ScanStateChanged(State state)
        {
            if (state == State.ScanResults || state == State.Aborted)
            {
                var path = ScanControl.LastScanResultsPath;
                if (!string.IsNullOrEmpty(path) && File.Exists(path))
                    AddRecord(XmlUtils.DeserializeFromFile<GARDAZOThreatEngineResults>(path));
            }
        }
    }
}
