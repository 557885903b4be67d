/*
 * Keeps the summary section of the scanner's last results file and announces each new one through
 * ReportChanged. PopulateReport reads LastScanResultsPath when the first IScanControl is injected,
 * and again when ScanProgressStateEvent reports ScanResults, Aborted or CleaningComplete. Only the
 * first aggregator injected subscribes to that event. A read that finds no file keeps the previous
 * report and raises nothing.
 */
using System;
using System.IO;
using DataModel.Controllers.ScanControl;
using Events.Scan;
using Infrastructure;
using Interfaces.ScanControl;
using Microsoft.Practices.Prism.Events;
using Models.Interfaces.Controllers;
using Unity;
using DM = ZENVIVIO.Consumer.Schemas.ScanResults;

namespace Models.Controllers.ScanControl
{
    /// <summary>
    /// The summary of the last scan, read from the engine's results file when the scanner is first
    /// known and again whenever a scan or a clean has finished.
    /// </summary>
    public sealed class ScanReportModel : Singleton<ScanReportModel>, IScanReportModel
    {
        private IEventAggregator eventAggregator;
        private DM.GARDAZOThreatEngineResultsSummary report;
        private IScanControl scanControl;

        private ScanReportModel()
        {
        }

        [Dependency]
        public IEventAggregator EventAggregator
        {
            set
            {
                if (value != eventAggregator)
                {
                    var previous = eventAggregator;
                    eventAggregator = value;

                    if (previous == null)
                        eventAggregator.GetEvent<ScanProgressStateEvent>().Subscribe(e => CheckState(e.State));
                }
            }
        }

        /// <summary>
        /// Null until a results file has been read.
        /// </summary>
        public DM.GARDAZOThreatEngineResultsSummary Report
        {
            get { return report; }
        }

        [Dependency]
        public IScanControl ScanControl
        {
            get { return scanControl; }
            set
            {
                if (value != scanControl)
                {
                    var previous = scanControl;
                    scanControl = value;

                    // Reading at once makes a summary from an earlier scan available before any
                    // scan event arrives.
                    if (previous == null) PopulateReport();
                }
            }
        }

        public event EventHandler ReportChanged;

        /// <summary>
        /// The event carries the state; every state not listed below leaves the report unchanged.
        /// </summary>
        private void CheckState(State state)
        {
            switch (state)
            {
                case State.ScanResults:
                case State.Aborted:
                case State.CleaningComplete:
                    PopulateReport();
                    break;
            }
        }

        private void PopulateReport()
        {
            var path = scanControl.LastScanResultsPath;

            // Without a results file the previous report stays.
            if (!string.IsNullOrEmpty(path) && File.Exists(path))
            {
                // Only the summary is kept; the rest of the deserialized results is dropped.
                report = XmlUtils.DeserializeFromFile<DM.GARDAZOThreatEngineResults>(path).summary;

                // Raised after report is assigned, so handlers reading Report get the new summary.
                if (ReportChanged != null)
                    ReportChanged(this, EventArgs.Empty);
            }
        }
    }
}
