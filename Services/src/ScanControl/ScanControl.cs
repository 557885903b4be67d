using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;

using DataModel.Controllers.ScanControl;
using Infrastructure;
using Interfaces.ScanControl;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace Services.Controllers.ScanControl
{
    /// <summary>
    /// This is an implementation of the SBScanControl object.
    /// </summary>
    public sealed partial class ScanControl :
        ControllerWrapper<ScanControl, SBScanControlClass, SBScanControl>,
        Interfaces.ScanControl.IScanControl,
        Interfaces.IConfigurable<string>
    {

        /// <summary>
        /// Controls when the configuration changed event should be fired
        /// </summary>
        private bool _allowToRaiseConfigurationChangedEvent;

        /// <summary>
        /// Enables or disables the ability to raise the configuration changed event.
        /// </summary>
        public bool AllowToRaiseConfigurationChangedEvent
        {
            // This is a one-shot permission: the Configuration setter reads it and then clears it,
            // so it must be set again before each write that should still raise
            // ConfigurationChanged.
            set
            {
                _allowToRaiseConfigurationChangedEvent = value;
            }
        }

        /// <summary>
        /// The current type of the scan.
        /// </summary>
        private CurrentScanType currentScanType;

        /// <summary>
        /// Flag to indicate whether a reboot is required after the
        /// last scan operation.
        /// </summary>
        private bool isRebootRequired;

        /// <summary>
        /// The scanner state.
        /// </summary>
        private Nullable<global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_StateEnum> state;

        /// <summary>
        /// Initializes a new instance of the <see cref="ScanControl"/> class.
        /// </summary>
        private ScanControl()
        {
            // Event wrappers must be created before subscribing, so that the COM callbacks have
            // delegates to bind to.
            log.Info("Scan Controller.");
            InitializeEventWrappers();
            SubscribeToEvents();
        }

        #region IConfigurable<string> Members

        /// <summary>
        /// Starts true so that the first service notification is forwarded. After a local write it
        /// holds the value of the one-shot permission, and OnConfigurationChanged re-arms it after
        /// skipping one notification.
        /// </summary>
        private bool canRaiseConfigurationChangedEvent = true;

        /// <summary>
        /// Gets or sets the configuration XML.
        /// </summary>
        /// <value>
        /// The configuration XML.
        /// </value>
        public string Configuration
        {
            get
            {
                // The XML is fetched from the service only on the first read. Afterwards it is
                // kept current by local writes and by OnConfigurationChanged, which reloads it
                // before raising the event.
                if (configuration == null)
                {
                    GetConfiguration();
                }

                return configuration;
            }
            set
            {
                // Writing the same text again is ignored, so no COM call is made and the raise
                // flag is left as it was.
                if (value != configuration)
                {
                    configuration = value;

                    // The service is expected to echo this write back as a change notification.
                    // Unless the caller allowed it, the echo is swallowed once, so the caller's
                    // own write does not raise ConfigurationChanged.
                    canRaiseConfigurationChangedEvent = _allowToRaiseConfigurationChangedEvent
                        ? true
                        : false;

                    _allowToRaiseConfigurationChangedEvent = false; // Reset flag to false after each configuration change.

                    sbyte result;
                    // The result code is not examined, so a rejected configuration still stays
                    // cached locally as the current value.
                    ControllerInstance.SetConfig_WithResult(configuration, out result);
                }
            }
        }

        /// <summary>
        /// Raised when the service configuration changed.
        /// </summary>
        public event EventHandler ConfigurationChanged
        {
            add
            {
                // A handler is added only when the list is empty or does not already contain it.
                // Removal always goes through.
                if (configurationChanged == null || !configurationChanged.GetInvocationList().Contains(value))
                {
                    configurationChanged += value;
                }
            }
            remove
            {
                configurationChanged -= value;
            }
        }

        #endregion

        /// <summary>
        /// Raised when the cleaner progress has changed.
        /// </summary>
        public event EventHandler<CleanerProgressChangedEventArgs> CleanerProgressChanged
        {
            add
            {
                if (cleanerProgressChanged == null || !cleanerProgressChanged.GetInvocationList().Contains(value))
                {
                    cleanerProgressChanged += value;
                }
            }
            remove
            {
                cleanerProgressChanged -= value;
            }
        }

        /// <summary>
        /// Return the current scan type.
        /// </summary>
        /// <value>
        /// The current scan type.
        /// </value>
        public DataModel.Controllers.ScanControl.CurrentScanType CurrentScanType
        {
            get
            {
                // This null test only triggers a fetch while no scan type has been stored yet.
                // State changes refresh the value on a pool thread, so between a change and that
                // refresh the value read here can be the previous one.
                if (null == currentScanType)
                {
                    UpdateCurrentScanType();
                }

                return currentScanType;
            }
        }

        /// <summary>
        /// Returns a value indicating whether interactive scanner
        /// is registered for boot time scanning.
        /// </summary>
        /// <value>
        /// <c>true</c> if the interactive scanner is registered
        /// for bootime scanning, otherwise <c>false</c>.
        /// </value>
        public bool IsRegisteredForBootTime
        {
            get
            {
                // Any nonzero value counts as registered. The value is not cached, so every read
                // is a COM round trip.
                sbyte registered = 0;
                sbyte result;
                ControllerInstance.GetBootTimeRegistrationStatus_WithResult(out registered, out result);
                return 0 == registered ? false : true;
            }
        }

        /// <summary>
        /// Returns the path to the scanresults.dat path
        /// </summary>
        /// <value>
        /// <c>Path to the scanresults.dat path</c>
        /// </value>
        public string LastScanResultsPath
        {
            get
            {
                // Stays null if the service leaves the out value unset. CleanMostRecent passes
                // this value straight to Clean.
                string result = null;
                sbyte pInSuccess;
                ControllerInstance.GetLastScanResultsPath_WithResult(out result, out pInSuccess);
                return result;
            }
        }

        /// <summary>
        /// Return next scheduled scan information.
        /// </summary>
        /// <value>
        /// The next scheduled scan.
        /// </value>
        public NextScheduledScan NextScheduledScan
        {
            get
            {
                global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_ScanTypeEnum scheduledScanType;
                string nextScanTime;
                sbyte result;
                ControllerInstance.GetNextScheduledScanDateTime_WithResult(out scheduledScanType, out nextScanTime, out result);

                global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_ScanTypeEnum type = scheduledScanType;
                // An empty or null time is mapped to DateTime.MaxValue, so callers can treat it as
                // "no scan scheduled" and it always sorts last. DateTime.Parse uses the current
                // culture and throws FormatException on text it cannot read.
                DateTime nextScanDateTime = string.IsNullOrEmpty(nextScanTime)
                    ? DateTime.MaxValue
                    : DateTime.Parse(nextScanTime);

                return new NextScheduledScan((ScanType)type, nextScanDateTime);
            }
        }

        /// <summary>
        /// Return scan counts.
        /// </summary>
        /// <value>
        /// The scan counts.
        /// </value>
        public ScanCounts ScanCounts
        {
            get
            {
                uint totalTimePreviousScanSeconds;		// scan time (in seconds) of most previous scan completed
                uint totalTimeScanSeconds;				// scan time (in seconds) elapsed in this scan
                uint processCountScanned;				// processes scanned
                uint processRisksFound;					// process risks found
                uint registryCountScanned;				// registry keys/values scanned
                uint registryRisksFound;				// registry risks found
                uint fileCountScanned;					// files scanned
                uint fileRisksFound;					// file risks found
                uint cookieCountScanned;				// cookies scanned
                uint cookieRisksFound;					// cookie risks found
                uint traceCountThisScan;				// trace items found
                // The eleven counters are read fresh from the service on every access, with no
                // caching.
                ControllerInstance.GetScanCounts(
                    out processCountScanned,
                    out processRisksFound,
                    out registryCountScanned,
                    out registryRisksFound,
                    out fileCountScanned,
                    out fileRisksFound,
                    out cookieCountScanned,
                    out cookieRisksFound,
                    out traceCountThisScan,
                    out totalTimeScanSeconds,
                    out totalTimePreviousScanSeconds);

                // The arguments follow the ScanCounts constructor's order, not the COM out order.
                return new ScanCounts(
                    cookieCountScanned,
                    cookieRisksFound,
                    fileCountScanned,
                    fileRisksFound,
                    processCountScanned,
                    processRisksFound,
                    registryCountScanned,
                    registryRisksFound,
                    totalTimeScanSeconds,
                    totalTimePreviousScanSeconds,
                    traceCountThisScan);
            }
        }

        /// <summary>
        /// Gets a value indicating whether reboot is required after the
        /// last scanning operation.
        /// </summary>
        /// <value>
        /// <c>true</c> if [reboot required after scanning] otherwise, <c>false</c>.
        /// </value>
        public bool IsRebootRequired
        {
            get
            {
                // This value is refreshed when State performs its first COM read and by every
                // state callback.
                return isRebootRequired;
            }
        }

        /// <summary>
        /// Raised when the scan process has been cancelled.
        /// </summary>
        public event EventHandler ScanCancelled
        {
            add
            {
                scanCancelledEvent += value;
            }
            remove
            {
                scanCancelledEvent -= value;
            }
        }

        /// <summary>
        /// Raised when the scan progress has changed.
        /// </summary>
        public event EventHandler<ScanProgressChangedEventArgs> ScanProgressChanged
        {
            add
            {
                if (scanProgressChanged == null ||
                    !scanProgressChanged.GetInvocationList().Contains(value))
                {
                    scanProgressChanged += value;
                }
            }
            remove
            {
                scanProgressChanged -= value;
            }
        }

        /// <summary>
        /// Raised when the scan state has changed.
        /// </summary>
        public event EventHandler<ScanProgressStateChangedEventArgs> ScanProgressStateChanged
        {
            add
            {
                if (scanProgressStateChanged == null || !scanProgressStateChanged.GetInvocationList().Contains(value))
                {
                    scanProgressStateChanged += value;
                }
            }
            remove
            {
                scanProgressStateChanged -= value;
            }
        }

        /// <summary>
        /// Gets the state of the scan.
        /// </summary>
        /// <value>
        /// The state of the scan.
        /// </value>
        public global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_StateEnum State
        {
            get
            {
                // State is fetched from the service only once. After that the scan callbacks
                // overwrite the cached value, so later reads make no COM call.
                if (state == null)
                {
                    global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_StateEnum scanState;
                    sbyte rebootRequired = 0;
                    sbyte result;

                    ControllerInstance.GetScanState_WithResult(out scanState, out rebootRequired, out result);

                    // Any nonzero value means a reboot is required.
                    isRebootRequired = 0 == rebootRequired ? false : true;
                    state = scanState;
                }

                // Safe to unwrap here because the branch above always assigns a value.
                return state.Value;
            }
        }

        /// <summary>
        /// Stop all the scan operations.
        /// </summary>
        public void Abort()
        {
            sbyte result;
            // ScanCancelled is raised whatever the result code holds, synchronously on the
            // caller's thread, after the COM call returns.
            ControllerInstance.Abort_WithResult(out result);

            OnScanCancelled();
        }

        /// <summary>
        /// Cleans the file at the specified path.
        /// </summary>
        /// <param name="path">The path.</param>
        public void Clean(string path)
        {
            sbyte result;
            ControllerInstance.Clean_WithResult(path, out result);
        }

        /// <summary>
        /// Cleans the file at the last Scan Results Seen path.
        /// </summary>
        public void CleanMostRecent()
        {
            sbyte result;
            // Two COM calls are made: first the results path is fetched, then that file is
            // cleaned. A null path is passed on unchanged.
            ControllerInstance.Clean_WithResult(LastScanResultsPath, out result);
        }

        /// <summary>
        /// Delete the history scan result file from the file system.
        /// </summary>
        /// <param name="path">The path.</param>
        public void DeleteHistoryFile(string path)
        {
            sbyte result;
            ControllerInstance.DeleteHistoryFile_WithResult(path, out result);
        }

        /// <summary>
        /// Get the sha1 encoded signature for the given file.
        /// </summary>
        /// <param name="path">Full path to file to get signature, i.e. c:\temp\myfile.txt</param>
        /// <returns>
        /// sha1 encoded signature
        /// </returns>
        public string GetFileSignature(string path)
        {
            string signature = null;
            sbyte result;
            ControllerInstance.GetFileSignature_WithResult(path, out signature, out result);
            return signature;
        }

        /// <summary>
        /// Pauses the current scan. If not scanning, it is the same as if Suspended. MAC no-op
        /// </summary>
        public void Pause()
        {
            sbyte result;
            ControllerInstance.Pause_WithResult(out result);
        }

        /// <summary>
        /// Purges the history.
        /// </summary>
        /// <param name="type">The type.</param>
        public void PurgeHistory(global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_HistoryTypeEnum type)
        {
            sbyte result;
            ControllerInstance.PurgeHistory_WithResult(type, out result);
        }

        /// <summary>
        /// Register the Scanner to the Windows Run Registry so that a full scan runs each time the system boots
        /// </summary>
        public void RegisterBootTimeScanner()
        {
            sbyte result;
            ControllerInstance.RegisterBootTimeScanner_WithResult(out result);
        }

        /// <summary>
        /// Reset the "scan needed" registry bit after a scan, so Console can get updated.
        /// </summary>
        public void ResetStickyState()
        {
            sbyte result;
            ControllerInstance.ResetStickyState_WithResult(out result);
        }

        /// <summary>
        /// Resumes the paused scan. If not scanning, it is the same as if Stopped or Uninitialized.
        /// </summary>
        public void Resume()
        {
            sbyte result;
            ControllerInstance.Resume_WithResult(out result);
        }
        /// <summary>
        /// This is an asynchronous call. Initiate a scan of the type specified in the parameter. If a scan is already in progress the current scan is ignored with SBSCANCONTROL_ERROR_BADSTATE result code.
        /// Monitor the scan progress using SBScanControlCBEvents.
        /// If there are active scheduled ondemand scans, it checking them. If a scheduled scan is in progress, the specified scan type is ignored and the scheduled scan continues.
        /// Note that FOL or ODS - this starts a scan as specified by the XML configuration.
        /// </summary>
        /// <param name="type">The type.</param>
        public void Scan(ScanType type)
        {
            sbyte result;
            ControllerInstance.Scan_WithResult((SBScanControl_ScanTypeEnum)type, out result);
        }

        public uint ScanFile(string path)
        {
            // Returns 0 if the service does not assign an id.
            uint id = 0;
            sbyte ret;
            ControllerInstance.ScanFile_WithResult(path, out id, out ret);
            return id;
        }

        /// <summary>
        /// This is an asynchronous call. Initiate a scan of the type specified in the parameter. 
        /// Ignores any currently running scan.
        /// Monitor the scan progress using SBScanControlCBEvents.
        /// If there are active scheduled ondemand scans, it checking them. If a scheduled scan is in progress, the specified scan type is ignored and the scheduled scan continues.
        /// Note that FOL or ODS - this starts a scan as specified by the XML configuration.
        /// </summary>
        /// <param name="type">The type.</param>
        public void ScanImpersonate(ScanType type)
        {
            sbyte result;
            // The id of the hosting process is passed so the service can attribute the scan to
            // this process.
            ControllerInstance.ScanImpersonate_WithResult((SBScanControl_ScanTypeEnum)type, (uint)processId, out result);
        }

        /// <summary>
        /// This is an asynchronous call. 
        /// Launches scheduled odemand scan with corrisponding schedule id
        /// Monitor the scan progress using SBScanControlCBEvents.
        /// </summary>
        /// <param name="ScheduleID">The schedule id.</param>
        public void ScanScheduledOnDemand(int ScheduleID)
        {
            sbyte result;
            // The schedule id is cast to uint without a range check, so a negative id wraps to a
            // large unsigned value; for example -1 becomes 4294967295.
            ControllerInstance.ScanScheduledOnDemand_WithResult((uint)ScheduleID, (uint)processId, out result);
        }

        /// <summary>
        /// Unregisters the boot time scanner.
        /// </summary>
        public void UnRegisterBootTimeScanner()
        {
            sbyte result;
            ControllerInstance.UnRegisterBootTimeScanner_WithResult(out result);
        }

        /// <summary>
        /// Notifies the cleaner progress change.
        /// </summary>
        /// <param name="threatId">The threat id.</param>
        /// <param name="threatName">Name of the threat.</param>
        /// <param name="traceType">The trace type.</param>
        /// <param name="itemData">The item data.</param>
        /// <param name="percentComplete">The percent complete.</param>
        private void OnCleanerProgressChanged(
            uint threatId,
            string threatName,
            global::Zenvivio.ObjectModel.Interop.NorveLin.SBThreatDefinitions_TraceEnum traceType,
            string itemData,
            uint percentComplete)
        {
            if (cleanerProgressChanged != null)
            {
                // Runs on whatever thread the COM callback arrives on, so subscribers must marshal
                // to the UI thread themselves.
                cleanerProgressChanged(this, new CleanerProgressChangedEventArgs(
                    threatId,
                    threatName,
                    traceType,
                    itemData,
                    percentComplete));
            }
        }

        /// <summary>
        /// Raised when the service configuration changes.
        /// </summary>
        /// <param name="stateInfo">The state info.</param>
        private void OnConfigurationChanged(object stateInfo)
        {
            // When false, exactly one notification is skipped and the flag is re-armed. A second
            // service change after a local write is therefore raised normally.
            if (canRaiseConfigurationChangedEvent)
            {
                // The configuration is reloaded before the event is raised, so handlers that read
                // Configuration see the new XML.
                GetConfiguration();

                if (configurationChanged != null)
                {
                    configurationChanged(this, EventArgs.Empty);
                }
            }
            else
            {
                canRaiseConfigurationChangedEvent = true;
            }
        }

        /// <summary>
        /// Notifies the event subscribers that the scan has been cancelled.
        /// </summary>
        private void OnScanCancelled()
        {
            if (scanCancelledEvent != null)
            {
                scanCancelledEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Notifies the scan progress change.
        /// </summary>
        /// <param name="scannerState">The scanner state.</param>
        /// <param name="traceType">Type of the trace.</param>
        /// <param name="foundThreatName">Name of the found threat.</param>
        /// <param name="itemData">The item data.</param>
        /// <param name="category">The category.</param>
        /// <param name="threatId">The threat id.</param>
        /// <param name="numScanned">The num scanned.</param>
        /// <param name="numFound">The num found.</param>
        /// <param name="processCountScanned">The process count scanned.</param>
        /// <param name="processRisksFound">The process risks found.</param>
        /// <param name="registryCountScanned">The registry count scanned.</param>
        /// <param name="registryRisksFound">The registry risks found.</param>
        /// <param name="fileCountScanned">The file count scanned.</param>
        /// <param name="fileRisksFound">The file risks found.</param>
        /// <param name="cookieCountScanned">The cookie count scanned.</param>
        /// <param name="cookieRisksFound">The cookie risks found.</param>
        /// <param name="traceCountThisScan">The trace count this scan.</param>
        /// <param name="totalTimePreviousScanSeconds">The total time previous scan seconds.</param>
        /// <param name="totalTimeCurrentScanSeconds">The total time current scan seconds.</param>
        /// <param name="scheduleID">The scheduleID.</param>
        private void OnScanProgressChanged(
            global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_StateEnum scannerState,
            global::Zenvivio.ObjectModel.Interop.NorveLin.SBThreatDefinitions_TraceEnum traceType,
            string foundThreatName,
            string itemData,
            string category,
            uint threatId,
            uint numScanned,
            uint numFound,
            uint processCountScanned,
            uint processRisksFound,
            uint registryCountScanned,
            uint registryRisksFound,
            uint fileCountScanned,
            uint fileRisksFound,
            uint cookieCountScanned,
            uint cookieRisksFound,
            uint traceCountThisScan,
            uint totalTimePreviousScanSeconds,
            uint totalTimeCurrentScanSeconds,
            uint scheduleID)
        {

            // The only callback dropped is a repeated remediation-billboard callback: one where
            // the new state equals the cached state and both are the billboard state. Every other
            // callback updates the state and is forwarded. Reading State here may trigger the
            // first COM fetch.
            if (State != scannerState ||
                State != (global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_StateEnum)110)
            {
                // The state is stored before raising, so the State passed to the event args below
                // is the new state.
                state = scannerState;

                if (scanProgressChanged != null)
                {
                    scanProgressChanged(this, new ScanProgressChangedEventArgs(
                        State,
                        traceType,
                        foundThreatName,
                        itemData,
                        category,
                        threatId,
                        numScanned,
                        numFound,
                        processCountScanned,
                        processRisksFound,
                        registryCountScanned,
                        registryRisksFound,
                        fileCountScanned,
                        fileRisksFound,
                        cookieCountScanned,
                        cookieRisksFound,
                        traceCountThisScan,
                        totalTimeCurrentScanSeconds,
                        totalTimePreviousScanSeconds,
                        scheduleID));
                }
            }
        }

        /// <summary>
        /// Notifies the scan progress state change.
        /// </summary>
        /// <param name="scannerState">The scanner state.</param>
        /// <param name="rebootRequired">The reboot required.</param>
        private void OnScanProgressStateChanged(
            global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_StateEnum scannerState,
            sbyte rebootRequired)
        {
            isRebootRequired = 0 == rebootRequired ? false : true;

            // Callbacks that repeat the cached state are dropped, so subscribers see only
            // transitions.
            if (State != scannerState)
            {
                // The scan type is refreshed on a pool thread to avoid a blocking COM call inside
                // the callback. It can therefore finish after the event below has been raised.
                ThreadPool.QueueUserWorkItem(o =>
                {
                    UpdateCurrentScanType();
                });

                // The new state is assigned before the event is raised, so handlers reading State
                // get the new value.
                state = scannerState;

                if (scanProgressStateChanged != null)
                {
                    scanProgressStateChanged(this, new ScanProgressStateChangedEventArgs(State, rebootRequired));
                }
            }
        }

        /// <summary>
        /// Updates the current scan type.
        /// </summary>
        private void UpdateCurrentScanType()
        {
            global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_ScanTypeEnum scanType;
            sbyte isOnDemand, result;
            ControllerInstance.GetCurrentScanType_WithResult(out scanType, out isOnDemand, out result);
            // Any nonzero value counts as an on-demand scan.
            currentScanType = new CurrentScanType((ScanType)scanType, 0 == isOnDemand ? false : true);
        }

        /// <summary>
        /// Gets the configuration.
        /// </summary>
        private void GetConfiguration()
        {
            sbyte result;
            // Writes directly into the cached field. If the call leaves it null, the next
            // Configuration read fetches again.
            ControllerInstance.GetConfig_WithResult(out configuration, out result);
        }

        /// <summary>
        /// Read once when the instance is constructed. The ScanImpersonate and
        /// ScanScheduledOnDemand calls pass it to the service.
        /// </summary>
        private int processId = Process.GetCurrentProcess().Id;
        #region Member variables

        /// <summary>
        /// The configuration.
        /// </summary>
        private string configuration = null;
        /// <summary>
        /// The cleaner progress callback event handler.
        /// </summary>
        private _ISBScanControlEvents_CleanerProgressCBEventHandler cleanerProgressCBEventHandler;
        /// <summary>
        /// The cleaner progress changed event.
        /// </summary>
        private EventHandler<CleanerProgressChangedEventArgs> cleanerProgressChanged;
        /// <summary>
        /// The configuration changed event.
        /// </summary>
        private EventHandler configurationChanged;
        /// <summary>
        /// The scan progress changed event.
        /// </summary>
        private EventHandler<ScanProgressChangedEventArgs> scanProgressChanged;
        /// <summary>
        /// The scan progress CB event handler.
        /// </summary>
        private _ISBScanControlEvents_ScanProgressDetailsCB_ExV2EventHandler scanProgressDetailsCbExV2EventHandler;
        /// <summary>
        /// Occurs when the scan is cancelled.
        /// </summary>
        private EventHandler scanCancelledEvent;
        /// <summary>
        /// The scan progress changed event.
        /// </summary>
        private EventHandler<ScanProgressStateChangedEventArgs> scanProgressStateChanged;
        /// <summary>
        /// The scan progress state CB event handler.
        /// </summary>
        private _ISBScanControlEvents_ScanProgressStateCBEventHandler scanProgressStateCBEventHandler;

        #endregion // Member variables
    }
}
