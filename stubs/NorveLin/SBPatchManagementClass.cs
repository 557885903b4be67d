// Stand-in for the [ComImport] coclass SBPatchManagementClass of Zenvivio.ObjectModel.Interop.NorveLin (the
// service's patch management, a premium part). The updates this computer could take are the catalog: ZENVIVIO.Consumer.Schemas'
// SystemUpdateScanResults XML in the file named by NORVELIN_PATCH_CATALOG, else <data>/PatchManagement/Catalog.xml
// (none when it is missing); an update with Status 0 is missing, with Status 1 installed. A scan (on a background
// thread) writes the catalog's updates as its results to <data>/PatchManagement; remediation marks the updates
// asked for (in a results file: the missing ones whose Action is Install) as installed in the catalog, keeps them as
// a record of the patch history and scans again after it. Each step raises PatchManagementStateChangeCB. The
// configuration is ZENVIVIO.Consumer.Schemas' LanGuardConfig; its HiddenUpdates count as hidden.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using ZENVIVIO.Consumer.Schemas.LanGuardConfig;
using ZENVIVIO.Consumer.Schemas.PatchInstallList;
using ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    public class SBPatchManagementClass : ISBPatchManagement, SBPatchManagement, _ISBPatchManagementEvents_Event
    {
        internal const string CatalogVariable = "NORVELIN_PATCH_CATALOG";
        private const int Missing = 0;
        private const int Installed = 1;
        private const int InstallAction = 0;

        private readonly object gate = new object();
        private readonly ConfigXml config = new ConfigXml(ServiceData.Serialize(new LanGuardConfig()));
        private Thread worker;
        private volatile bool stopRequested;
        private SBPatchManagement_StateEnum state = SBPatchManagement_StateEnum.SBPatchManagement_StateIdle;
        private bool rebootRequired;
        private string lastResultsPath;
        private sbyte windowsUpdateEnabled;
        private AutomaticUpdatesNotificationLevel notificationLevel = AutomaticUpdatesNotificationLevel.aunlNotConfigured;
        private AutomaticUpdatesScheduledInstallationDay installDay = AutomaticUpdatesScheduledInstallationDay.ausidEveryDay;
        private int installTime;

        public SBPatchManagementClass()
        {
            lastResultsPath = Directory.GetFiles(Folder, "ScanResults_*.xml").OrderBy(f => f, StringComparer.Ordinal).LastOrDefault();
        }

        public event _ISBPatchManagementEvents_PatchManagementConfigChangeCBEventHandler PatchManagementConfigChangeCB;
        public event _ISBPatchManagementEvents_PatchManagementStateChangeCBEventHandler PatchManagementStateChangeCB;

        private static string Folder
        {
            get { return ServiceData.SubFolder("PatchManagement"); }
        }

        private static string CatalogPath
        {
            get
            {
                var path = Environment.GetEnvironmentVariable(CatalogVariable);
                return string.IsNullOrEmpty(path) ? Path.Combine(Folder, "Catalog.xml") : Path.GetFullPath(path);
            }
        }

        public virtual void GetConfig(out string ConfigXml) { sbyte r; GetConfig_WithResult(out ConfigXml, out r); }
        public virtual void SetConfig(string ConfigXml) { sbyte r; SetConfig_WithResult(ConfigXml, out r); }
        public virtual void GetPatchManagementVersion(out string version, out string build) { sbyte r; GetPatchManagementVersion_WithResult(out version, out build, out r); }
        public virtual void GetLastScanResultsPath(out string LastScanResultsPath) { sbyte r; GetLastScanResultsPath_WithResult(out LastScanResultsPath, out r); }
        public virtual void LaunchScan(string profile) { sbyte r; LaunchScan_WithResult(profile, out r); }
        public virtual void LaunchScanPostRemediation(string profile) { sbyte r; LaunchScanPostRemediation_WithResult(profile, out r); }
        public virtual void RemediatePatches(string patchesToDeploy) { sbyte r; RemediatePatches_WithResult(patchesToDeploy, out r); }
        public virtual void RemediateScanResults(string pathToScanResults) { sbyte r; RemediateScanResults_WithResult(pathToScanResults, out r); }
        public virtual void StopAllScans() { sbyte r; StopAllScans_WithResult(out r); }
        public virtual void StopAllRemediationOperations() { sbyte r; StopAllRemediationOperations_WithResult(out r); }
        public virtual void GetScanState(out SBPatchManagement_StateEnum ScanState, out sbyte RebootRequired) { sbyte r; GetScanState_WithResult(out ScanState, out RebootRequired, out r); }
        public virtual void GetUpdateCounts(out uint UpdateCount, out uint HiddenUpdateCount, out uint CriticalUpdateCount, out uint TotalUpdateCount, out uint RebootUpdateCount) { sbyte r; GetUpdateCounts_WithResult(out UpdateCount, out HiddenUpdateCount, out CriticalUpdateCount, out TotalUpdateCount, out RebootUpdateCount, out r); }
        public virtual void GetPatchManagementDefinitionsVersion(out string version, out string date, out string data_dir) { sbyte r; GetPatchManagementDefinitionsVersion_WithResult(out version, out date, out data_dir, out r); }
        public virtual void GetWindowsUpdateSettings(out sbyte Enabled, out AutomaticUpdatesNotificationLevel NotificationLevel, out sbyte ReadOnly, out sbyte Required, out AutomaticUpdatesScheduledInstallationDay InstallDay, out int InstallTime) { sbyte r; GetWindowsUpdateSettings_WithResult(out Enabled, out NotificationLevel, out ReadOnly, out Required, out InstallDay, out InstallTime, out r); }
        public virtual void SetWindowsUpdateSettings(sbyte enable, AutomaticUpdatesNotificationLevel NotificationLevel, AutomaticUpdatesScheduledInstallationDay InstallDay, int InstallTime) { sbyte r; SetWindowsUpdateSettings_WithResult(enable, NotificationLevel, InstallDay, InstallTime, out r); }

        public virtual void GetConfig_WithResult(out string ConfigXml, out sbyte Result)
        {
            ConfigXml = config.Get();
            Result = 1;
        }

        public virtual void SetConfig_WithResult(string ConfigXml, out sbyte Result)
        {
            Result = ServiceData.Flag(config.Set(ConfigXml));
            if (Result != 0)
                ServiceData.Raise(() =>
                {
                    var handler = PatchManagementConfigChangeCB;
                    if (handler != null)
                        handler();
                });
        }

        public virtual void GetPatchManagementVersion_WithResult(out string version, out string build, out sbyte Result)
        {
            var assembly = Assembly.GetExecutingAssembly();
            version = assembly.GetName().Version.ToString();
            build = File.GetLastWriteTimeUtc(assembly.Location).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            Result = 1;
        }

        public virtual void GetLastScanResultsPath_WithResult(out string LastScanResultsPath, out sbyte Result)
        {
            lock (gate)
                LastScanResultsPath = lastResultsPath;
            Result = ServiceData.Flag(LastScanResultsPath != null);
        }

        public virtual void LaunchScan_WithResult(string profile, out sbyte Result)
        {
            Result = ServiceData.Flag(Start(() => Scan(SBPatchManagement_StateEnum.SBPatchManagement_StateScanStarted, SBPatchManagement_StateEnum.SBPatchManagement_StateScanComplete, SBPatchManagement_StateEnum.SBPatchManagement_StateScanCancelled)));
        }

        public virtual void LaunchScanPostRemediation_WithResult(string profile, out sbyte Result)
        {
            Result = ServiceData.Flag(Start(() => Scan(SBPatchManagement_StateEnum.SBPatchManagement_StateScanPostRemediationStarted, SBPatchManagement_StateEnum.SBPatchManagement_StateScanPostRemediationComplete, SBPatchManagement_StateEnum.SBPatchManagement_StateScanPostRemediationFailed)));
        }

        /// <summary>Installs the updates named: an InstallingPatches XML (PatchFileDigest is the update's ID) or IDs separated by commas, semicolons or spaces.</summary>
        public virtual void RemediatePatches_WithResult(string patchesToDeploy, out sbyte Result)
        {
            var list = ServiceData.Deserialize<InstallingPatches>(patchesToDeploy);
            var ids = list != null
                ? list.Patch.Select(p => p.PatchFileDigest).Where(d => !string.IsNullOrEmpty(d)).ToList()
                : (patchesToDeploy ?? string.Empty).Split(new[] { ',', ';', ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            Result = ServiceData.Flag(ids.Count > 0 && Start(() => Remediate(ids)));
        }

        /// <summary>Installs the updates a results file shows missing with the action Install (0; Hide and Ignore are left).</summary>
        public virtual void RemediateScanResults_WithResult(string pathToScanResults, out sbyte Result)
        {
            var results = string.IsNullOrEmpty(pathToScanResults) ? null : ServiceData.Load<SystemUpdateScanResults>(pathToScanResults);
            var ids = results == null ? new List<string>() : results.Updates.Update.Where(u => u.Status == Missing && u.Action == InstallAction).Select(u => u.ID).ToList();
            Result = ServiceData.Flag(results != null && Start(() => Remediate(ids)));
        }

        public virtual void StopAllScans_WithResult(out sbyte Result)
        {
            lock (gate)
                Result = ServiceData.Flag(worker != null && worker.IsAlive);
            stopRequested = true;
        }

        public virtual void StopAllRemediationOperations_WithResult(out sbyte Result)
        {
            StopAllScans_WithResult(out Result);
        }

        public virtual void GetScanState_WithResult(out SBPatchManagement_StateEnum ScanState, out sbyte RebootRequired, out sbyte Result)
        {
            lock (gate)
            {
                ScanState = state;
                RebootRequired = ServiceData.Flag(rebootRequired);
            }
            Result = 1;
        }

        /// <summary>Missing, hidden (missing and hidden by the configuration), critical (missing, Importance Critical), all, and installed needing a restart.</summary>
        public virtual void GetUpdateCounts_WithResult(out uint UpdateCount, out uint HiddenUpdateCount, out uint CriticalUpdateCount, out uint TotalUpdateCount, out uint RebootUpdateCount, out sbyte Result)
        {
            var updates = Catalog().Updates.Update;
            var hidden = new HashSet<string>(config.Read<LanGuardConfig>().HiddenUpdates.Select(h => h.ID).Where(id => id != null), StringComparer.OrdinalIgnoreCase);
            var missing = updates.Where(u => u.Status == Missing).ToList();
            UpdateCount = (uint)missing.Count(u => u.ID == null || !hidden.Contains(u.ID));
            HiddenUpdateCount = (uint)missing.Count(u => u.ID != null && hidden.Contains(u.ID));
            CriticalUpdateCount = (uint)missing.Count(u => string.Equals(u.Importance, "Critical", StringComparison.OrdinalIgnoreCase));
            TotalUpdateCount = (uint)updates.Count;
            lock (gate)
                RebootUpdateCount = rebootRequired ? (uint)updates.Count(u => u.Status == Installed) : 0;
            Result = 1;
        }

        /// <summary>The catalog's date as version and date, and the folder it lies in.</summary>
        public virtual void GetPatchManagementDefinitionsVersion_WithResult(out string version, out string date, out string data_dir, out sbyte Result)
        {
            var path = CatalogPath;
            data_dir = Path.GetDirectoryName(path);
            Result = ServiceData.Flag(File.Exists(path));
            var written = Result != 0 ? File.GetLastWriteTimeUtc(path) : (DateTime?)null;
            version = written == null ? string.Empty : written.Value.ToString("yyyyMMdd.HHmm", CultureInfo.InvariantCulture);
            date = written == null ? string.Empty : written.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public virtual void GetWindowsUpdateSettings_WithResult(out sbyte Enabled, out AutomaticUpdatesNotificationLevel NotificationLevel, out sbyte ReadOnly, out sbyte Required, out AutomaticUpdatesScheduledInstallationDay InstallDay, out int InstallTime, out sbyte Result)
        {
            lock (gate)
            {
                Enabled = windowsUpdateEnabled;
                NotificationLevel = notificationLevel;
                InstallDay = installDay;
                InstallTime = installTime;
            }
            ReadOnly = 0;
            Required = 0;
            Result = 1;
        }

        public virtual void SetWindowsUpdateSettings_WithResult(sbyte enable, AutomaticUpdatesNotificationLevel NotificationLevel, AutomaticUpdatesScheduledInstallationDay InstallDay, int InstallTime, out sbyte Result)
        {
            Result = ServiceData.Flag(InstallTime >= 0 && InstallTime < 24);
            if (Result == 0)
                return;
            lock (gate)
            {
                windowsUpdateEnabled = ServiceData.Flag(enable != 0);
                notificationLevel = NotificationLevel;
                installDay = InstallDay;
                installTime = InstallTime;
            }
        }

        private static SystemUpdateScanResults Catalog()
        {
            return ServiceData.Load<SystemUpdateScanResults>(CatalogPath) ?? new SystemUpdateScanResults();
        }

        private bool Start(ThreadStart work)
        {
            lock (gate)
            {
                // Idle takes new work at once: it waits for the last worker to return from its callbacks.
                if (worker != null && worker.IsAlive && state != SBPatchManagement_StateEnum.SBPatchManagement_StateIdle)
                    return false;
                stopRequested = false;
                var previous = worker;
                worker = new Thread(() => { if (previous != null) previous.Join(); work(); }) { IsBackground = true, Name = "NorveLin patch management" };
                worker.Start();
            }
            return true;
        }

        private void Scan(SBPatchManagement_StateEnum started, SBPatchManagement_StateEnum complete, SBPatchManagement_StateEnum stopped)
        {
            var start = DateTime.UtcNow;
            SetState(started);
            var results = Catalog();
            if (stopRequested)
            {
                SetState(stopped);
                SetState(SBPatchManagement_StateEnum.SBPatchManagement_StateIdle);
                return;
            }
            results.Updates.dateTimeStampUTC.start = ServiceData.Timestamp(start);
            results.Updates.dateTimeStampUTC.end = ServiceData.Timestamp(DateTime.UtcNow);
            results.Updates.ResultCode = 0;
            var path = Path.Combine(Folder, "ScanResults_" + start.ToString("yyyyMMddHHmmssfff", CultureInfo.InvariantCulture) + ".xml");
            ServiceData.Save(results, path);
            lock (gate)
                lastResultsPath = path;
            SetState(complete);
            SetState(SBPatchManagement_StateEnum.SBPatchManagement_StateIdle);
        }

        private void Remediate(IList<string> ids)
        {
            var start = DateTime.UtcNow;
            SetState(SBPatchManagement_StateEnum.SBPatchManagement_StateRemediationStarted);
            var catalog = Catalog();
            var installed = new SystemUpdateScanResults();
            foreach (var update in catalog.Updates.Update.Where(u => u.Status == Missing && u.ID != null && ids.Contains(u.ID, StringComparer.OrdinalIgnoreCase)))
            {
                if (stopRequested)
                    break;
                update.Status = Installed;
                installed.Updates.Update.Add(update);
            }
            if (installed.Updates.Update.Count > 0)
            {
                ServiceData.Save(catalog, CatalogPath);
                lock (gate)
                    rebootRequired = true;
                installed.Updates.dateTimeStampUTC.start = ServiceData.Timestamp(start);
                installed.Updates.dateTimeStampUTC.end = ServiceData.Timestamp(DateTime.UtcNow);
                History.Write(SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypePatchManagementEvents, ServiceData.Serialize(installed));
            }
            SetState(stopRequested ? SBPatchManagement_StateEnum.SBPatchManagement_StateRemediationCancelled
                : installed.Updates.Update.Count == 0 ? SBPatchManagement_StateEnum.SBPatchManagement_StateRemediationFailed
                : SBPatchManagement_StateEnum.SBPatchManagement_StateRemediationComplete);
            if (stopRequested || installed.Updates.Update.Count == 0)
                SetState(SBPatchManagement_StateEnum.SBPatchManagement_StateIdle);
            else
                Scan(SBPatchManagement_StateEnum.SBPatchManagement_StateScanPostRemediationStarted, SBPatchManagement_StateEnum.SBPatchManagement_StateScanPostRemediationComplete, SBPatchManagement_StateEnum.SBPatchManagement_StateScanPostRemediationFailed);
        }

        private void SetState(SBPatchManagement_StateEnum newState)
        {
            sbyte reboot;
            lock (gate)
            {
                state = newState;
                reboot = ServiceData.Flag(rebootRequired);
            }
            ServiceData.Raise(() =>
            {
                var handler = PatchManagementStateChangeCB;
                if (handler != null)
                    handler(newState, reboot);
            });
        }
    }
}
