using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml;
using DataModel.Controllers.Quarantine;
using DataModel.Controllers.ScanControl;
using Infrastructure;
using Interfaces.ScanControl;
using Microsoft.Practices.Prism.Events;
using Unity;
using Models.Interfaces.Controllers;
using DM = ZENVIVIO.Consumer.Schemas.ScanResults;
using Events.Scan;
using State = DataModel.Controllers.ScanControl.State;

namespace Models.Controllers.ScanControl
{
    /// <summary>
    /// Singleton that holds the most recent engine scan results. They are cleared when a scan
    /// starts and reloaded from the engine's results file when a scan completes or stops.
    /// </summary>
    public sealed class ScanResultsModel : Singleton<ScanResultsModel>, IScanResultsModel
    {
        /// <summary>
        /// Backing delegate for ScanResultsChanged. It is replaced only through the
        /// compare-exchange loops in add and remove.
        /// </summary>
        private EventHandler scanResultsChanged;
        private IEventAggregator eventAggregator;
        private IScanControl scanControl;
        private DM.GARDAZOThreatEngineResults scanResults;

        private ScanResultsModel()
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

                    // Save our selves some wasted effort if this is a new instance.
                    if (previous == null)
                    {
                        // Subscriptions are made only when the first aggregator is injected.
                        // Replacing the aggregator later does not move them.
                        eventAggregator.GetEvent<ScanProgressEvent>().Subscribe(ScanProgressChanged);
                        eventAggregator.GetEvent<ScanProgressStateEvent>().Subscribe(ScanProgressStateChanged);
                    }
                }
            }
        }

        /// <summary>
        /// Null until a results file has been loaded, and null again as soon as a scan starts.
        /// </summary>
        public object Results
        {
            get{ return scanResults; }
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
                    // The first injection loads any existing results file on the calling thread,
                    // so Results can be filled before any scan event arrives.
                    if (previous == null) PopulateScanResults(null);
                }
            }
        }

        public void SaveResults()
        {
            if (scanResults != null)
            {
                // NOTE: we unconditionally save the results to the users temp folder which is fine since
                // this was to support race scans and they only live for the time the engine is executing.
                // So the file will always be deleted regardless of our actions here.
                var path = Path.Combine(Path.GetTempPath(), Path.GetFileName(ScanControl.LastScanResultsPath));

                // Convert the adviseType to an action requested.
                foreach (var t in scanResults.threats)
                {
                    // A stored adviseType that is not one of the five keys in map throws
                    // KeyNotFoundException, and nothing is written.
                    t.actionRequested = (int)map[(RecommendedAction)t.adviseType];
                }

                // The results are written under the same file name as the engine's results file,
                // but in the temp folder. For example, ...\results.xml becomes <temp>\results.xml.
                XmlUtils.SaveDocument(scanResults, path, true);
            }
        }

        // When we transition to somewhere and back to idle, lets check and both populate or clear it out.
        private void ScanProgressChanged(ScanProgress e)
        {
            CheckState(e.State);
        }

        private void ScanProgressStateChanged(ScanProgressState e)
        {
            CheckState(e.State);
        }

        public event EventHandler ScanResultsChanged
        {
            add
            {
                var current = scanResultsChanged;
                EventHandler expected;
                EventHandler updated;
                // Lock-free add: retry until no other thread swapped the delegate between the read
                // and the exchange. Combine always builds a new delegate, so a failed attempt
                // leaves nothing to undo.
                do
                {
                    expected = current;
                    updated = (EventHandler)Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref scanResultsChanged, updated, expected);
                } while (current != expected);
            }
            remove
            {
                var current = scanResultsChanged;
                EventHandler expected;
                EventHandler updated;
                // Same retry pattern as add. Removing a handler that was never added leaves the
                // list unchanged.
                do
                {
                    expected = current;
                    updated = (EventHandler)Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref scanResultsChanged, updated, expected);
                } while (current != expected);
            }
        }

        private void CheckState(State state)
        {
            switch (state)
            {
                case State.ScanResults:
                case State.Aborted:

                    // We need to make sure it see the login file so schedule it off.
                    ThreadPool.QueueUserWorkItem(new WaitCallback(PopulateScanResults));
                    break;
                case State.ScanningStarted:

                    // We are just starting a scan so clear out the results, but don't save this. We only want to save
                    // when the plumbing detects a stop because there is a possibility of saving a partially completed
                    // threat list that might cause problems for automation. This is not currently a problem but can be
                    // if automation crashes/is stopped and then plumbing has a change to save results.
                    scanResults = null;
                    // Clearing and notifying happen synchronously, so listeners see empty results
                    // before the scan makes progress.
                    OnScanResultsChanged();
                    break;
            }
        }

        private void OnScanResultsChanged()
        {
            if (scanResultsChanged != null) scanResultsChanged(this, EventArgs.Empty);
        }

        private void PopulateScanResults(object stateInfo)
        {
            // NOTE: It is valid for us to call the singleton because it is an inproc backdoor.
            string path = ScanControl.LastScanResultsPath;
            // With no results file, the previous results stay in place and no change is raised.
            if (File.Exists(path))
            {
                DM.GARDAZOThreatEngineResults loaded;
                try
                {
                    var doc = new XmlDocument();
                    // External resources referenced by the document are not resolved while loading.
                    doc.XmlResolver = null;
                    doc.Load(path);

                    loaded = XmlUtils.Deserialize<DM.GARDAZOThreatEngineResults>(doc.OuterXml);
                }
                catch (Exception)
                {
                    // The file could not be read or parsed; the previous results stay in place.
                    return;
                }

                scanResults = loaded;
                OnScanResultsChanged();
            }
        }

        /// <summary>
        /// Covers exactly five advise types, each mapped to the cleaner action of the same meaning
        /// (allowing is ignoring).
        /// </summary>
        private static Dictionary<RecommendedAction, CleanerAction> map = new Dictionary<RecommendedAction, CleanerAction>
                                                                              {
                                                                                  { RecommendedAction.Disinfect, CleanerAction.Disinfect },
                                                                                  { RecommendedAction.Quarantine, CleanerAction.Quarantine },
                                                                                  { RecommendedAction.Delete, CleanerAction.Delete },
                                                                                  { RecommendedAction.Allow, CleanerAction.Ignore },
                                                                                  { RecommendedAction.AllowAlways, CleanerAction.IgnoreAlways },
                                                                              };
    }
}
