/*
 * Wraps the native patch-management controller behind IPatchManagement and IConfigurable<string>.
 * Scan state, update counts, the last scan results path and the configuration are cached in fields
 * and fetched from the controller lazily. The state-change callback replaces the cached state and,
 * for the states it lists, clears the counts and path so the next read fetches them fresh.
 * Commands such as scans and remediation are single controller calls whose sbyte status is
 * discarded. A local configuration write arms a flag that swallows the next configuration
 * callback, so subscribers hear of other changes only.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using DataModel;
using DataModel.Controllers.PatchManagement;
using Infrastructure;
using Interfaces;
using Interfaces.PatchManagement;
using Infrastructure.Logging;
using Zenvivio.ObjectModel.Interop.NorveLin;
using System.Reflection;

namespace Services.Controllers.PatchManagement
{
    public sealed partial class PatchManagement : ControllerWrapper<PatchManagement, SBPatchManagementClass, SBPatchManagement>, IPatchManagement, IConfigurable<string>
    {
        /// <summary>
        /// Cached configuration text; it stays null until it is first read or set, and
        /// GetConfiguration fills it.
        /// </summary>
        private string configuration;
        private EventHandler configurationChanged;
        private EventHandler<StateEventArgs> stateChanged;

        /// <summary>
        /// Null until the first State read or the first callback; after that, OnStateChanged
        /// overwrites it on every callback.
        /// </summary>
        private DataModel.Controllers.PatchManagement.ScanState _scanState;
        /// <summary>
        /// This field and _updateCounts are reset to null by OnStateChanged for the states it
        /// lists, so their getters query the controller again.
        /// </summary>
        private string _lastScanResultsPath;
        private UpdateCounts _updateCounts;

        public event EventHandler ConfigurationChanged
        {
            add
            {
                // Adding a delegate that is already in the invocation list is ignored. A handler
                // subscribed twice therefore runs once per event, and a single remove detaches it.
                if (configurationChanged == null || !configurationChanged.GetInvocationList().Contains(value))
                    configurationChanged += value;
            }
            remove
            {
                configurationChanged -= value;
            }
        }
        public event EventHandler<StateEventArgs> StateChanged
        {
            add
            {
                if (stateChanged == null || !stateChanged.GetInvocationList().Contains(value))
                    stateChanged += value;
            }
            remove
            {
                stateChanged -= value;
            }
        }

        public bool RebootRequired
        {
            // Any nonzero flag counts as true; for example, both 1 and -1 give true.
            get { return !(State.RebootRequired == 0); }
        }
        public SBPatchManagement_StateEnum ControllerState
        {
            // Casts the cached state back to the interop enum by numeric value, so StateEnum and
            // SBPatchManagement_StateEnum must share their numbering.
            get { return (SBPatchManagement_StateEnum)State.State; }
        }
        public ScanState State
        {
            get
            {
                // The controller is queried only while nothing is cached; once a read or a
                // callback fills the field, this getter never queries again.
                if (_scanState == null)
                {
                    SBPatchManagement_StateEnum state;
                    sbyte _;
                    sbyte rebootRequired;
                    ControllerInstance.GetScanState_WithResult(out state, out rebootRequired, out _);
                    _scanState = new ScanState((StateEnum)state, rebootRequired);
                }
                return _scanState;
            }
        }

        /// <summary>
        /// When true, the next configuration callback refetches and notifies. The Configuration
        /// setter sets it false so that the next callback is absorbed instead.
        /// </summary>
        private bool canRaiseConfigurationChangedEvent = true;
        private PatchManagement()
        {
            log.Info("PatchManagement Controller.");
            SubscribeToEvents();
        }
        [Obfuscation(Exclude = false)]
        private void OnConfigurationChanged()
        {
            // Example: setting Configuration to "x" clears the flag. The next callback takes the
            // else branch, raises nothing and re-arms the flag; the callback after that refetches
            // and notifies. If no callback follows a local write, the next external change is the
            // one swallowed.
            if (canRaiseConfigurationChangedEvent)
            {
                // The value is refetched before the event is raised, so handlers that read
                // Configuration see the controller's current value.
                GetConfiguration();
                if (configurationChanged != null)
                    configurationChanged(this, EventArgs.Empty);
            }
            else
            {
                canRaiseConfigurationChangedEvent = true;
            }
        }
        private void OnStateChanged(SBPatchManagement_StateEnum scannerState, sbyte rebootRequired)
        {
            // The cached state is replaced before the checks and the event, so a handler that
            // reads State inside the event sees the new state.
            _scanState = new ScanState((StateEnum)scannerState, rebootRequired);
            if (scannerState == SBPatchManagement_StateEnum.SBPatchManagement_StateIdle
                || scannerState == SBPatchManagement_StateEnum.SBPatchManagement_StateRemediationComplete
                || scannerState == SBPatchManagement_StateEnum.SBPatchManagement_StateRemediationStarted
                || scannerState == SBPatchManagement_StateEnum.SBPatchManagement_StateScanStarted
                || scannerState == SBPatchManagement_StateEnum.SBPatchManagement_StateScanComplete
                || scannerState == SBPatchManagement_StateEnum.SBPatchManagement_StateScanPostRemediationComplete
                || scannerState == SBPatchManagement_StateEnum.SBPatchManagement_StateScanCancelled
                || scannerState == SBPatchManagement_StateEnum.SBPatchManagement_StateIdle)
            {
                // Clearing these makes UpdateCounts and LastScanResultsPath query the controller
                // on their next read; for states not listed here, the cached values stay.
                _updateCounts = null;
                _lastScanResultsPath = null;
            }
            if (stateChanged != null)
                stateChanged(this, new StateEventArgs(scannerState, rebootRequired));
        }

        public string Configuration
        {
            get
            {
                if (configuration == null)
                    GetConfiguration();
                return configuration;
            }
            set
            {
                // The comparison uses the cached field, which is not fetched first, so while it is
                // still null any non-null value counts as a change. Setting the same text again is
                // a no-op and leaves the flag armed.
                if (value != configuration)
                {
                    configuration = value;
                    // The flag is cleared before SetConfig runs, so a callback raised during or
                    // after the write already finds it cleared.
                    canRaiseConfigurationChangedEvent = false;
                    sbyte _;
                    ControllerInstance.SetConfig_WithResult(configuration, out _);
                }
            }
        }
        public DefinitionsVersion DefinitionsVersion
        {
            get
            {
                DefinitionsVersion result = null;
                // This is the only getter that catches exceptions: if the controller call fails,
                // the error is logged and null is returned instead of throwing.
                try
                {
                    string date, definitionsFileVersion, filename;
                    sbyte _;
                    ControllerInstance.GetPatchManagementDefinitionsVersion_WithResult(out definitionsFileVersion, out date, out filename, out _);
                    // The controller returns the file version before the date, while the
                    // constructor takes the date first, so keep this argument mapping when editing
                    // either side.
                    result = new DefinitionsVersion(date, definitionsFileVersion, filename);
                }
                catch (Exception e)
                {
                    log.Error(e);
                }
                return result;
            }
        }
        public string LastScanResultsPath
        {
            get
            {
                // An empty string is treated like null, so an empty path from the controller is
                // queried again on every read.
                if (string.IsNullOrEmpty(_lastScanResultsPath))
                {
                    sbyte _;
                    ControllerInstance.GetLastScanResultsPath_WithResult(out _lastScanResultsPath, out _);
                }
                return _lastScanResultsPath;
            }
        }
        public UpdateCounts UpdateCounts
        {
            get
            {
                // All five counts are fetched together in one call and cached as one object until
                // OnStateChanged clears it.
                if (_updateCounts == null)
                {
                    uint installedCount, missingCriticalSecurityCount, missingNonCriticalSecurityCount,
                        missingCriticalNonSecurityCount, missingNonCriticalNonSecurityCount;
                    sbyte _;
                    ControllerInstance.GetUpdateCounts_WithResult(out installedCount, out missingCriticalSecurityCount, out missingNonCriticalSecurityCount,
                        out missingCriticalNonSecurityCount, out missingNonCriticalNonSecurityCount, out _);
                    _updateCounts = new UpdateCounts(installedCount, missingCriticalSecurityCount, missingNonCriticalSecurityCount,
                        missingCriticalNonSecurityCount, missingNonCriticalNonSecurityCount);
                }
                return _updateCounts;
            }
        }
        public ProductVersion Version
        {
            get
            {
                // Version and WindowsUpdateSettings are not cached; each read makes a fresh
                // controller call.
                string version, date;
                sbyte _;
                ControllerInstance.GetPatchManagementVersion_WithResult(out version, out date, out _);
                return new ProductVersion(version, date);
            }
        }
        public WindowsUpdateSettings WindowsUpdateSettings
        {
            get
            {
                sbyte isWindowsUpdateEnabled, areRecommendedUpdatesEnabled, isAutomaticUpdateAllowed;
                AutomaticUpdatesNotificationLevel notificationLevel;
                AutomaticUpdatesScheduledInstallationDay day;
                int hour;
                sbyte _;
                ControllerInstance.GetWindowsUpdateSettings_WithResult(out isWindowsUpdateEnabled, out notificationLevel,
                    out areRecommendedUpdatesEnabled, out isAutomaticUpdateAllowed, out day, out hour, out _);
                // The notification level and installation day go into WindowsUpdateSettings as
                // their int values.
                return new WindowsUpdateSettings(isWindowsUpdateEnabled, (int)notificationLevel,
                    areRecommendedUpdatesEnabled, isAutomaticUpdateAllowed, (int)day, hour);
            }
        }

        public void EnableWindowsUpdate()
        {
            sbyte _;
            // Fixed arguments are written without reading the current settings first, so any
            // earlier notification level and schedule are overwritten.
            ControllerInstance.SetWindowsUpdateSettings_WithResult(1, AutomaticUpdatesNotificationLevel.aunlScheduledInstallation,
                AutomaticUpdatesScheduledInstallationDay.ausidEveryDay, 3, out _);
        }
        public void LaunchScan()
        {
            sbyte _;
            // Both scan launches pass the same fixed "Missing Patches" argument; callers cannot
            // choose another.
            ControllerInstance.LaunchScan_WithResult("Missing Patches", out _);
        }
        public void LaunchScanPostRemediation()
        {
            sbyte _;
            ControllerInstance.LaunchScanPostRemediation_WithResult("Missing Patches", out _);
        }
        public void RemediatePatches(string patchesToDeploy)
        {
            sbyte _;
            ControllerInstance.RemediatePatches_WithResult(patchesToDeploy, out _);
        }
        public void RemediateScanResults()
        {
            // Reads LastScanResultsPath, which queries the controller first if no non-empty path
            // is cached.
            RemediateScanResults(LastScanResultsPath);
        }
        public void RemediateScanResults(string pathToScanResults)
        {
            sbyte _;
            ControllerInstance.RemediateScanResults_WithResult(pathToScanResults, out _);
        }
        public void StopAllRemediationOperations()
        {
            sbyte _;
            ControllerInstance.StopAllRemediationOperations_WithResult(out _);
        }
        public void StopAllScans()
        {
            sbyte _;
            ControllerInstance.StopAllScans_WithResult(out _);
        }

        [Obfuscation(Exclude = false)]
        private void GetConfiguration()
        {
            sbyte _;
            // The out parameter writes straight into the configuration field; both the
            // Configuration getter and OnConfigurationChanged rely on this.
            ControllerInstance.GetConfig_WithResult(out configuration, out _);
        }
    }
}
