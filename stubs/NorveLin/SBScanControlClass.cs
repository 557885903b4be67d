// Stand-in for the [ComImport] coclass SBScanControlClass of Zenvivio.ObjectModel.Interop.NorveLin (the service's
// scan engine). A scan walks its paths on a background thread and reads every file through the plain threat
// engine (a file holding the EICAR test string is a threat), raising the state and progress callbacks; pause,
// resume and abort work on the running scan. The paths of a scan type are the PathsToScan of the ScanSetting of
// that type in the configuration (ZENVIVIO.Consumer.Schemas' ScanConfig); when it names none, NORVELIN_SCAN_PATH (a list split by the
// path separator), else the temp folder for a quick scan and the user's profile for the others. The service's
// data folder is never scanned. Results are written as ZENVIVIO.Consumer.Schemas' GARDAZOThreatEngineResults to <data>/ScanHistory.
// Once a quick scan that found threats has been cleaned, the second layer follows: with the configuration's
// AutoSecondLayerScan on, a full scan of the full scan's paths runs as FullAfterQuick; else RecommendDeepScan is
// reported before Idle.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using ZENVIVIO.Consumer.Schemas.ScanConfig;
using ZENVIVIO.Consumer.Schemas.ScanResults;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    public class SBScanControlClass : ISBScanControl, SBScanControl, _ISBScanControlEvents_Event
    {
        internal const string ScanPathVariable = "NORVELIN_SCAN_PATH";

        private readonly object gate = new object();
        private readonly ConfigXml config = new ConfigXml(DefaultConfig());
        private readonly ManualResetEvent running = new ManualResetEvent(true);
        private Thread worker;
        private volatile bool abortRequested;
        private SBScanControl_StateEnum state = SBScanControl_StateEnum.SBScanControl_StateIdle;
        private bool rebootRequired;
        private SBScanControl_ScanTypeEnum currentScanType = SBScanControl_ScanTypeEnum.SBScanControl_ScanTypeQuick;
        private uint currentScheduleId;
        private bool secondLayerDue;
        private uint filesScanned, filesFound, tracesFound, currentSeconds, previousSeconds;
        private Stopwatch clock = new Stopwatch();
        private string lastResultsPath;

        /// <summary>
        /// Unlike the interop coclass, whose construction activates the registered COM server, this
        /// constructor only picks the newest results file in the scan history; the timestamped file
        /// names make ordinal order the order of the scans.
        /// </summary>
        public SBScanControlClass()
        {
            lastResultsPath = Directory.GetFiles(HistoryFolder, "*.xml").OrderBy(f => f, StringComparer.Ordinal).LastOrDefault();
        }

        public event _ISBScanControlEvents_ScanProgressStateCBEventHandler ScanProgressStateCB;
        public event _ISBScanControlEvents_ScanProgressDetailsCBEventHandler ScanProgressDetailsCB;
        public event _ISBScanControlEvents_ScanProgressDetailsCB_ExEventHandler ScanProgressDetailsCB_Ex;
        public event _ISBScanControlEvents_ScanProgressDetailsCB_ExV2EventHandler ScanProgressDetailsCB_ExV2;
        public event _ISBScanControlEvents_CleanerProgressCBEventHandler CleanerProgressCB;
        public event _ISBScanControlEvents_ScanControlConfigChangeCBEventHandler ScanControlConfigChangeCB;

        private static string HistoryFolder
        {
            get { return ServiceData.SubFolder("ScanHistory"); }
        }

        private static string BootTimeMarker
        {
            get { return Path.Combine(ServiceData.SubFolder("ScanControl"), "boottime"); }
        }

        private static string DefaultConfig()
        {
            var scanConfig = new ScanConfig();
            foreach (var type in new[] { SBScanControl_ScanTypeEnum.SBScanControl_ScanTypeQuick, SBScanControl_ScanTypeEnum.SBScanControl_ScanTypeFull, SBScanControl_ScanTypeEnum.SBScanControl_ScanTypeCustom, SBScanControl_ScanTypeEnum.SBScanControl_ScanTypeRightClick })
                scanConfig.ScanSettings.Add(new ScanSetting { ScanType = (uint)type, GARDAZO_OPT_SCAN_FILES = true, GARDAZO_OPT_RECURSIVE_FILE_SCAN = true });
            return ServiceData.Serialize(scanConfig);
        }

        private bool IsBusy
        {
            get { lock (gate) return worker != null && worker.IsAlive; }
        }

        public virtual void Scan(SBScanControl_ScanTypeEnum ScanType)
        {
            sbyte result;
            Scan_WithResult(ScanType, out result);
        }

        public virtual void ScanImpersonate(SBScanControl_ScanTypeEnum ScanType, uint ClientPID)
        {
            sbyte result;
            ScanImpersonate_WithResult(ScanType, ClientPID, out result);
        }

        public virtual void ScanFile(string ScanFilePath, out uint ThreatId)
        {
            sbyte result;
            ScanFile_WithResult(ScanFilePath, out ThreatId, out result);
        }

        public virtual void GetFileSignature(string ScanFilePath, out string Signature)
        {
            sbyte result;
            GetFileSignature_WithResult(ScanFilePath, out Signature, out result);
        }

        public virtual void GetLastScanResultsPath(out string LastScanResultsPath)
        {
            sbyte result;
            GetLastScanResultsPath_WithResult(out LastScanResultsPath, out result);
        }

        public virtual void Pause()
        {
            sbyte result;
            Pause_WithResult(out result);
        }

        public virtual void Resume()
        {
            sbyte result;
            Resume_WithResult(out result);
        }

        public virtual void Abort()
        {
            sbyte result;
            Abort_WithResult(out result);
        }

        public virtual void Clean(string ScanResultsXMLPath)
        {
            sbyte result;
            Clean_WithResult(ScanResultsXMLPath, out result);
        }

        public virtual void GetScanState(out SBScanControl_StateEnum ScanState, out sbyte RebootRequired)
        {
            sbyte result;
            GetScanState_WithResult(out ScanState, out RebootRequired, out result);
        }

        public virtual void RegisterBootTimeScanner()
        {
            sbyte result;
            RegisterBootTimeScanner_WithResult(out result);
        }

        public virtual void UnRegisterBootTimeScanner()
        {
            sbyte result;
            UnRegisterBootTimeScanner_WithResult(out result);
        }

        public virtual void GetConfig(out string ConfigXml)
        {
            sbyte result;
            GetConfig_WithResult(out ConfigXml, out result);
        }

        public virtual void SetConfig(string ConfigXml)
        {
            sbyte result;
            SetConfig_WithResult(ConfigXml, out result);
        }

        public virtual void GetBootTimeRegistrationStatus(out sbyte IsEnabled)
        {
            sbyte result;
            GetBootTimeRegistrationStatus_WithResult(out IsEnabled, out result);
        }

        public virtual void GetScanCounts(out uint ProcessCountScanned, out uint ProcessRisksFound, out uint RegistryCountScanned, out uint RegistryRisksFound, out uint FileCountScanned, out uint FileRisksFound, out uint CookieCountScanned, out uint CookieRisksFound, out uint TraceCountThisScan, out uint TotalTimeCurrentScanSeconds, out uint TotalTimePreviousScanSeconds)
        {
            sbyte result;
            GetScanCounts_WithResult(out ProcessCountScanned, out ProcessRisksFound, out RegistryCountScanned, out RegistryRisksFound, out FileCountScanned, out FileRisksFound, out CookieCountScanned, out CookieRisksFound, out TraceCountThisScan, out TotalTimeCurrentScanSeconds, out TotalTimePreviousScanSeconds, out result);
        }

        public virtual void GetCurrentScanType(out SBScanControl_ScanTypeEnum ScanType, out sbyte IsScheduledScan)
        {
            sbyte result;
            GetCurrentScanType_WithResult(out ScanType, out IsScheduledScan, out result);
        }

        public virtual void ResetStickyState()
        {
            sbyte result;
            ResetStickyState_WithResult(out result);
        }

        public virtual void GetNextScheduledScanDateTime(out SBScanControl_ScanTypeEnum ScanType, out string NextScheduledScanDateTime)
        {
            sbyte result;
            GetNextScheduledScanDateTime_WithResult(out ScanType, out NextScheduledScanDateTime, out result);
        }

        public virtual void DeleteHistoryFile(string HistoryFileName)
        {
            sbyte result;
            DeleteHistoryFile_WithResult(HistoryFileName, out result);
        }

        public virtual void PurgeHistory(SBScanControl_HistoryTypeEnum historyType)
        {
            sbyte result;
            PurgeHistory_WithResult(historyType, out result);
        }

        public virtual void ScanScheduledOnDemand(uint ScheduleID, uint ClientPID)
        {
            sbyte result;
            ScanScheduledOnDemand_WithResult(ScheduleID, ClientPID, out result);
        }

        public virtual void Scan_WithResult(SBScanControl_ScanTypeEnum ScanType, out sbyte Result)
        {
            Result = ServiceData.Flag(Start(ScanType, 0));
        }

        public virtual void ScanImpersonate_WithResult(SBScanControl_ScanTypeEnum ScanType, uint ClientPID, out sbyte Result)
        {
            Result = ServiceData.Flag(Start(ScanType, 0));
        }

        public virtual void ScanScheduledOnDemand_WithResult(uint ScheduleID, uint ClientPID, out sbyte Result)
        {
            var schedule = config.Read<ScanConfig>().ScanSchedules.FirstOrDefault(s => (uint)s.ScheduleID == ScheduleID);
            Result = ServiceData.Flag(schedule != null && Start((SBScanControl_ScanTypeEnum)schedule.ScanType, ScheduleID));
        }

        public virtual void ScanFile_WithResult(string ScanFilePath, out uint ThreatId, out sbyte Result)
        {
            ThreatId = 0;
            Result = ServiceData.Flag(File.Exists(ScanFilePath));
            if (Result == 0)
                return;
            var threat = ThreatEngine.ScanFile(ScanFilePath, config.Read<ScanConfig>().MaxCheckFileLen);
            if (threat != null && !IsIgnored(config.Read<ScanConfig>(), threat))
                ThreatId = threat.Id;
        }

        public virtual void GetFileSignature_WithResult(string ScanFilePath, out string Signature, out sbyte Result)
        {
            Signature = File.Exists(ScanFilePath) ? ThreatEngine.Sha1(ScanFilePath) : null;
            Result = ServiceData.Flag(Signature != null);
        }

        public virtual void GetLastScanResultsPath_WithResult(out string LastScanResultsPath, out sbyte Result)
        {
            // Before any scan the path names the results file that no scan has written yet, as the engine's
            // results location always has a file name.
            lock (gate)
                LastScanResultsPath = lastResultsPath ?? Path.Combine(HistoryFolder, "ScanResults.xml");
            Result = ServiceData.Flag(File.Exists(LastScanResultsPath));
        }

        public virtual void Pause_WithResult(out sbyte Result)
        {
            lock (gate)
            {
                Result = ServiceData.Flag(IsBusy && state != SBScanControl_StateEnum.SBScanControl_StatePaused);
                if (Result == 0)
                    return;
                running.Reset();
            }
            SetState(SBScanControl_StateEnum.SBScanControl_StatePaused);
        }

        public virtual void Resume_WithResult(out sbyte Result)
        {
            lock (gate)
            {
                Result = ServiceData.Flag(IsBusy && state == SBScanControl_StateEnum.SBScanControl_StatePaused);
                if (Result == 0)
                    return;
            }
            SetState(SBScanControl_StateEnum.SBScanControl_StateScanFiles);
            running.Set();
        }

        public virtual void Abort_WithResult(out sbyte Result)
        {
            Thread scan;
            lock (gate)
                scan = worker;
            Result = ServiceData.Flag(scan != null && scan.IsAlive);
            if (Result == 0)
                return;
            abortRequested = true;
            running.Set();
        }

        public virtual void Clean_WithResult(string ScanResultsXMLPath, out sbyte Result)
        {
            var results = string.IsNullOrEmpty(ScanResultsXMLPath) ? null : ServiceData.Load<GARDAZOThreatEngineResults>(ScanResultsXMLPath);
            if (results == null)
            {
                SetState(SBScanControl_StateEnum.SBScanControl_StateCleaningInvalid);
                SetState(SBScanControl_StateEnum.SBScanControl_StateIdle);
                Result = 0;
                return;
            }
            Result = ServiceData.Flag(StartWorker(() => RunCleaner(ScanResultsXMLPath, results)));
        }

        public virtual void GetScanState_WithResult(out SBScanControl_StateEnum ScanState, out sbyte RebootRequired, out sbyte Result)
        {
            lock (gate)
            {
                ScanState = state;
                RebootRequired = ServiceData.Flag(rebootRequired);
            }
            Result = 1;
        }

        public virtual void RegisterBootTimeScanner_WithResult(out sbyte Result)
        {
            File.WriteAllText(BootTimeMarker, ((int)SBScanControl_ScanTypeEnum.SBScanControl_ScanTypeFull).ToString(CultureInfo.InvariantCulture));
            Result = 1;
        }

        public virtual void UnRegisterBootTimeScanner_WithResult(out sbyte Result)
        {
            Result = ServiceData.Flag(File.Exists(BootTimeMarker));
            File.Delete(BootTimeMarker);
        }

        public virtual void GetConfig_WithResult(out string ConfigXml, out sbyte Result)
        {
            ConfigXml = config.Get();
            Result = 1;
        }

        public virtual void SetConfig_WithResult(string ConfigXml, out sbyte Result)
        {
            Result = ServiceData.Flag(config.Set(ConfigXml));
            if (Result != 0)
                OnConfigChanged();
        }

        public virtual void GetBootTimeRegistrationStatus_WithResult(out sbyte IsEnabled, out sbyte Result)
        {
            IsEnabled = ServiceData.Flag(File.Exists(BootTimeMarker));
            Result = 1;
        }

        public virtual void GetScanCounts_WithResult(out uint ProcessCountScanned, out uint ProcessRisksFound, out uint RegistryCountScanned, out uint RegistryRisksFound, out uint FileCountScanned, out uint FileRisksFound, out uint CookieCountScanned, out uint CookieRisksFound, out uint TraceCountThisScan, out uint TotalTimeCurrentScanSeconds, out uint TotalTimePreviousScanSeconds, out sbyte Result)
        {
            lock (gate)
            {
                ProcessCountScanned = ProcessRisksFound = RegistryCountScanned = RegistryRisksFound = CookieCountScanned = CookieRisksFound = 0;
                FileCountScanned = filesScanned;
                FileRisksFound = filesFound;
                TraceCountThisScan = tracesFound;
                TotalTimeCurrentScanSeconds = IsBusy ? (uint)clock.Elapsed.TotalSeconds : currentSeconds;
                TotalTimePreviousScanSeconds = previousSeconds;
            }
            Result = 1;
        }

        public virtual void GetCurrentScanType_WithResult(out SBScanControl_ScanTypeEnum ScanType, out sbyte IsScheduledScan, out sbyte Result)
        {
            lock (gate)
            {
                ScanType = currentScanType;
                IsScheduledScan = ServiceData.Flag(currentScheduleId != 0);
            }
            Result = 1;
        }

        public virtual void ResetStickyState_WithResult(out sbyte Result)
        {
            lock (gate)
                rebootRequired = false;
            Result = 1;
        }

        /// <summary>
        /// The earliest next run of the enabled schedules (a StartTime on one of the schedule's days), else the
        /// configuration's NextScheduledScanDateTime when it is a date, else no time.
        /// </summary>
        public virtual void GetNextScheduledScanDateTime_WithResult(out SBScanControl_ScanTypeEnum ScanType, out string NextScheduledScanDateTime, out sbyte Result)
        {
            var scanConfig = config.Read<ScanConfig>();
            var now = DateTime.Now;
            DateTime? next = null;
            ScanType = (SBScanControl_ScanTypeEnum)scanConfig.LastScanType;
            foreach (var schedule in scanConfig.ScanSchedules.Where(s => s.Enabled))
            {
                DateTime start;
                if (!DateTime.TryParse(schedule.StartTime, CultureInfo.InvariantCulture, DateTimeStyles.None, out start))
                    continue;
                var days = new[] { schedule.EnableSun, schedule.EnableMon, schedule.EnableTue, schedule.EnableWed, schedule.EnableThu, schedule.EnableFri, schedule.EnableSat };
                for (int d = 0; d <= 7; d++)
                {
                    var run = now.Date.AddDays(d) + start.TimeOfDay;
                    if (run > now && days[(int)run.DayOfWeek])
                    {
                        if (next == null || run < next)
                        {
                            next = run;
                            ScanType = (SBScanControl_ScanTypeEnum)schedule.ScanType;
                        }
                        break;
                    }
                }
            }
            DateTime configured;
            if (next == null && DateTime.TryParse(scanConfig.NextScheduledScanDateTime, CultureInfo.InvariantCulture, DateTimeStyles.None, out configured))
                next = configured;
            NextScheduledScanDateTime = next == null ? string.Empty : next.Value.ToString("s", CultureInfo.InvariantCulture);
            Result = 1;
        }

        public virtual void DeleteHistoryFile_WithResult(string HistoryFileName, out sbyte Result)
        {
            Result = 0;
            if (string.IsNullOrEmpty(HistoryFileName))
                return;
            var path = Path.GetFullPath(Path.Combine(HistoryFolder, HistoryFileName));
            if (!path.StartsWith(ServiceData.Folder + Path.DirectorySeparatorChar, StringComparison.Ordinal) || !File.Exists(path))
                return;
            File.Delete(path);
            lock (gate)
                if (path == lastResultsPath)
                    lastResultsPath = null;
            Result = 1;
        }

        public virtual void PurgeHistory_WithResult(SBScanControl_HistoryTypeEnum historyType, out sbyte Result)
        {
            switch (historyType)
            {
                case SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeScanHistory:
                    foreach (var file in Directory.GetFiles(HistoryFolder))
                        File.Delete(file);
                    lock (gate)
                        lastResultsPath = null;
                    break;
                case SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeQuarantine:
                    QuarantineStore.Purge(0);
                    break;
                default:
                    History.Purge(historyType);
                    break;
            }
            Result = 1;
        }

        private bool Start(SBScanControl_ScanTypeEnum type, uint scheduleId)
        {
            var scanConfig = config.Read<ScanConfig>();
            var setting = scanConfig.ScanSettings.FirstOrDefault(s => s.ScanType == (uint)type);
            return StartWorker(() => RunScan(type, scheduleId, scanConfig, setting), () =>
            {
                currentScanType = type;
                currentScheduleId = scheduleId;
                secondLayerDue = false;
            });
        }

        private bool StartWorker(ThreadStart work, Action prepare = null)
        {
            lock (gate)
            {
                if (worker != null && worker.IsAlive)
                    return false;
                if (prepare != null)
                    prepare();
                abortRequested = false;
                running.Set();
                worker = new Thread(work) { IsBackground = true, Name = "NorveLin scan control" };
                worker.Start();
            }
            return true;
        }

        private void RunScan(SBScanControl_ScanTypeEnum type, uint scheduleId, ScanConfig scanConfig, ScanSetting setting)
        {
            var started = DateTime.UtcNow;
            lock (gate)
            {
                filesScanned = filesFound = tracesFound = currentSeconds = 0;
                clock = Stopwatch.StartNew();
            }
            SetState(SBScanControl_StateEnum.SBScanControl_StateScanningStarted);
            SetState(SBScanControl_StateEnum.SBScanControl_StateScanFiles);

            bool recursive = setting == null || setting.GARDAZO_OPT_RECURSIVE_FILE_SCAN;
            var excluded = new List<string> { ServiceData.Folder };
            if (setting != null)
                excluded.AddRange(setting.PathsToExclude.Where(p => !string.IsNullOrEmpty(p.Path)).Select(p => Path.GetFullPath(p.Path)));
            var threats = new List<threat>();
            var interval = TimeSpan.FromMilliseconds(scanConfig.ScanDetailCBIntervalMS);
            var lastDetails = DateTime.MinValue;

            foreach (var root in PathsToScan(type, setting))
            {
                var pending = new Stack<string>();
                pending.Push(Path.GetFullPath(root));
                while (pending.Count > 0 && !abortRequested)
                {
                    var path = pending.Pop();
                    if (excluded.Any(e => path == e || path.StartsWith(e.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.Ordinal)))
                        continue;
                    if (Directory.Exists(path))
                    {
                        try
                        {
                            foreach (var file in Directory.GetFiles(path).OrderByDescending(f => f, StringComparer.Ordinal))
                                pending.Push(file);
                            if (recursive)
                                foreach (var folder in Directory.GetDirectories(path).OrderByDescending(f => f, StringComparer.Ordinal))
                                    if ((File.GetAttributes(folder) & FileAttributes.ReparsePoint) == 0)
                                        pending.Push(folder);
                        }
                        catch (IOException)
                        {
                        }
                        catch (UnauthorizedAccessException)
                        {
                        }
                        continue;
                    }
                    if (!File.Exists(path))
                        continue;

                    running.WaitOne();
                    if (abortRequested)
                        break;
                    var found = ThreatEngine.ScanFile(path, scanConfig.MaxCheckFileLen);
                    if (found != null && IsIgnored(scanConfig, found))
                        found = null;
                    lock (gate)
                    {
                        filesScanned++;
                        if (found != null)
                        {
                            filesFound++;
                            tracesFound++;
                        }
                    }
                    if (found != null)
                        threats.Add(ResultFor(found, path));
                    if (found != null || DateTime.UtcNow - lastDetails >= interval)
                    {
                        lastDetails = DateTime.UtcNow;
                        RaiseDetails(found, path, scheduleId);
                    }
                }
            }

            bool aborted = abortRequested;
            lock (gate)
            {
                clock.Stop();
                currentSeconds = (uint)clock.Elapsed.TotalSeconds;
            }
            RaiseDetails(null, string.Empty, scheduleId);
            var resultsPath = SaveResults(type, started, aborted, threats);
            if (!aborted)
            {
                // A finished scan's time is kept in the configuration (LastScanDateTime), which the health report reads.
                var done = config.Read<ScanConfig>();
                done.LastScanDateTime = ServiceData.Timestamp(DateTime.UtcNow);
                if (config.Set(ServiceData.Serialize(done)))
                    OnConfigChanged();
            }
            lock (gate)
            {
                previousSeconds = currentSeconds;
                lastResultsPath = resultsPath;
                currentScheduleId = 0;
                secondLayerDue = type == SBScanControl_ScanTypeEnum.SBScanControl_ScanTypeQuick && threats.Count > 0 && !aborted;
            }
            SetState(aborted ? SBScanControl_StateEnum.SBScanControl_StateAborted : SBScanControl_StateEnum.SBScanControl_StateScanResults);
            SetState(SBScanControl_StateEnum.SBScanControl_StateIdle);
        }

        private static IEnumerable<string> PathsToScan(SBScanControl_ScanTypeEnum type, ScanSetting setting)
        {
            var paths = setting == null ? new List<string>() : setting.PathsToScan.Select(p => p.Path).Where(p => !string.IsNullOrEmpty(p)).ToList();
            if (paths.Count == 0)
            {
                var fromEnvironment = Environment.GetEnvironmentVariable(ScanPathVariable);
                if (!string.IsNullOrEmpty(fromEnvironment))
                    paths.AddRange(fromEnvironment.Split(new[] { Path.PathSeparator }, StringSplitOptions.RemoveEmptyEntries));
                else if (type == SBScanControl_ScanTypeEnum.SBScanControl_ScanTypeQuick || type == SBScanControl_ScanTypeEnum.SBScanControl_ScanTypeMissedQuick)
                    paths.Add(Path.GetTempPath());
                else
                    paths.Add(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile));
            }
            return paths.Where(p => File.Exists(p) || Directory.Exists(p));
        }

        private static bool IsIgnored(ScanConfig scanConfig, Signature found)
        {
            return scanConfig.IgnoredThreats != null && scanConfig.IgnoredThreats.IgnoredThreat.Any(t => t.Id == found.Id);
        }

        private static threat ResultFor(Signature found, string path)
        {
            var result = new threat
            {
                id = found.Id,
                name = found.Name,
                category = found.Category,
                type = "File",
                level = 1,
                adviseType = (uint)SBScanControl_CleanerActionEnum.SBScanControl_CleanerActionQuarantine,
                canQuarantine = true,
                // Not cleaned yet: the cleaner's default action stands until a clean runs.
                cleanerResult = (int)SBScanControl_CleanerActionEnum.SBScanControl_CleanerActionDefault,
            };
            var item = new trace { type = (uint)SBThreatDefinitions_TraceEnum.SBThreatDefinitions_TRACE_FILE_FULL_PATH, dispValue = path };
            item.attr.Add(new attr { n = "path", v = path });
            result.traces.Add(item);
            return result;
        }

        private string SaveResults(SBScanControl_ScanTypeEnum type, DateTime started, bool aborted, List<threat> threats)
        {
            var results = new GARDAZOThreatEngineResults();
            results.summary.scanGUID = Guid.NewGuid().ToString("B").ToUpperInvariant();
            results.summary.scanDescription = type.ToString();
            results.summary.threatDefinitionVersion = ThreatEngine.Version;
            results.summary.scannerAborted = aborted;
            var scanner = results.summary.scannerResults;
            lock (gate)
            {
                scanner.numThreats.found = (uint)threats.Count;
                scanner.numTracesScanned.files = scanner.numTracesScanned.total = filesScanned;
                scanner.numTracesFound.files = scanner.numTracesFound.total = tracesFound;
            }
            scanner.dateTimeStampUTC.start = ServiceData.Timestamp(started);
            scanner.dateTimeStampUTC.end = ServiceData.Timestamp(DateTime.UtcNow);
            results.threats.AddRange(threats);
            var path = Path.Combine(HistoryFolder, started.ToString("yyyyMMddHHmmssfff", CultureInfo.InvariantCulture) + "_ScanResults.xml");
            ServiceData.Save(results, path);
            return path;
        }

        /// <summary>
        /// Carries out the action asked for each threat of a results file (actionRequested, else the advised
        /// action): quarantine, delete or disinfect each file the threat traces, or leave it. Always ignoring a
        /// threat adds it to the configuration's IgnoredThreats. The outcome is written back to the file, and to the
        /// scan's results of the same name in the scan history (the client hands over a copy of them).
        /// </summary>
        private void RunCleaner(string path, GARDAZOThreatEngineResults results)
        {
            SetState(SBScanControl_StateEnum.SBScanControl_StateCleaning);
            var counts = results.summary.cleanerResults.numThreats;
            var start = DateTime.UtcNow;
            bool ignoredAlways = false;
            for (int i = 0; i < results.threats.Count && !abortRequested; i++)
            {
                var item = results.threats[i];
                var action = (SBScanControl_CleanerActionEnum)item.actionRequested;
                if (action == SBScanControl_CleanerActionEnum.SBScanControl_CleanerActionDefault || action == SBScanControl_CleanerActionEnum.SBScanControl_CleanerActionFailed)
                    action = (SBScanControl_CleanerActionEnum)item.adviseType;
                bool done = true;
                foreach (var file in item.traces.Where(t => t.type == (uint)SBThreatDefinitions_TraceEnum.SBThreatDefinitions_TRACE_FILE_FULL_PATH).Select(t => t.dispValue))
                {
                    done &= Clean(item, file, action);
                    ServiceData.Raise(() =>
                    {
                        var handler = CleanerProgressCB;
                        if (handler != null)
                            handler(item.id, item.name, SBThreatDefinitions_TraceEnum.SBThreatDefinitions_TRACE_FILE_FULL_PATH, file, (uint)((i + 1) * 100 / results.threats.Count));
                    });
                }
                item.cleanerResult = done ? (int)action : (int)SBScanControl_CleanerActionEnum.SBScanControl_CleanerActionFailed;
                if (!done)
                    continue;
                switch (action)
                {
                    case SBScanControl_CleanerActionEnum.SBScanControl_CleanerActionDelete:
                    case SBScanControl_CleanerActionEnum.SBScanControl_CleanerActionDisinfect:
                        counts.deleted++;
                        break;
                    case SBScanControl_CleanerActionEnum.SBScanControl_CleanerActionQuarantine:
                        counts.quarantined++;
                        break;
                    case SBScanControl_CleanerActionEnum.SBScanControl_CleanerActionReportOnly:
                        counts.reportonly++;
                        break;
                    case SBScanControl_CleanerActionEnum.SBScanControl_CleanerActionIgnoreAlways:
                        counts.ignored++;
                        ignoredAlways |= IgnoreAlways(item);
                        break;
                    default:
                        counts.ignored++;
                        break;
                }
                counts.total++;
            }
            results.summary.cleanerAborted = abortRequested;
            results.summary.cleanerResults.dateTimeStampUTC.start = ServiceData.Timestamp(start);
            results.summary.cleanerResults.dateTimeStampUTC.end = ServiceData.Timestamp(DateTime.UtcNow);
            ServiceData.Save(results, path);
            var kept = Path.Combine(HistoryFolder, Path.GetFileName(path));
            if (File.Exists(kept) && kept != Path.GetFullPath(path))
                ServiceData.Save(results, kept);
            if (ignoredAlways)
                OnConfigChanged();
            SetState(SBScanControl_StateEnum.SBScanControl_StateCleaningComplete);
            bool secondLayer;
            lock (gate)
            {
                secondLayer = secondLayerDue && !abortRequested;
                secondLayerDue = false;
            }
            var scanConfig = config.Read<ScanConfig>();
            if (secondLayer && scanConfig.AutoSecondLayerScan)
            {
                lock (gate)
                    currentScanType = SBScanControl_ScanTypeEnum.SBScanControl_ScanTypeFullAfterQuick;
                RunScan(SBScanControl_ScanTypeEnum.SBScanControl_ScanTypeFullAfterQuick, 0, scanConfig, scanConfig.ScanSettings.FirstOrDefault(s => s.ScanType == (uint)SBScanControl_ScanTypeEnum.SBScanControl_ScanTypeFull));
                return;
            }
            if (secondLayer)
                SetState(SBScanControl_StateEnum.SBScanControl_StateRecommendDeepScan);
            SetState(SBScanControl_StateEnum.SBScanControl_StateIdle);
        }

        private static bool Clean(threat item, string file, SBScanControl_CleanerActionEnum action)
        {
            try
            {
                switch (action)
                {
                    case SBScanControl_CleanerActionEnum.SBScanControl_CleanerActionQuarantine:
                        SBQuarantine_CleanerEnum result;
                        item.quarantineId = QuarantineStore.AddFile(SBQuarantine_SourceEnum.SBQuarantine_Source_SCANNER, item.id, file, out result);
                        return result == SBQuarantine_CleanerEnum.SBQuarantine_CleanerCompleted;
                    case SBScanControl_CleanerActionEnum.SBScanControl_CleanerActionDelete:
                        File.Delete(file);
                        return !File.Exists(file);
                    case SBScanControl_CleanerActionEnum.SBScanControl_CleanerActionDisinfect:
                        var threat = ThreatEngine.Find(item.id);
                        if (threat == null || !File.Exists(file))
                            return false;
                        File.WriteAllBytes(file, ThreatEngine.Disinfect(File.ReadAllBytes(file), threat));
                        return true;
                    default:
                        return true;
                }
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        private bool IgnoreAlways(threat item)
        {
            var scanConfig = config.Read<ScanConfig>();
            if (scanConfig.IgnoredThreats.IgnoredThreat.Any(t => t.Id == item.id))
                return false;
            scanConfig.IgnoredThreats.IgnoredThreat.Add(new ScanConfigIgnoredThreatsIgnoredThreat
            {
                Id = item.id,
                ThreatName = item.name,
                CategoryName = item.category,
                DateTimeAdded = ServiceData.Timestamp(DateTime.UtcNow),
            });
            return config.Set(ServiceData.Serialize(scanConfig));
        }

        private void SetState(SBScanControl_StateEnum newState)
        {
            sbyte reboot;
            lock (gate)
            {
                state = newState;
                reboot = ServiceData.Flag(rebootRequired);
            }
            ServiceData.Raise(() =>
            {
                var handler = ScanProgressStateCB;
                if (handler != null)
                    handler(newState, reboot);
            });
        }

        private void RaiseDetails(Signature found, string item, uint scheduleId)
        {
            SBScanControl_StateEnum current;
            uint scanned, risks, traces, elapsed, previous;
            lock (gate)
            {
                current = state;
                scanned = filesScanned;
                risks = filesFound;
                traces = tracesFound;
                elapsed = (uint)clock.Elapsed.TotalSeconds;
                previous = previousSeconds;
            }
            var trace = SBThreatDefinitions_TraceEnum.SBThreatDefinitions_TRACE_FILE_FULL_PATH;
            var name = found == null ? string.Empty : found.Name;
            var category = found == null ? string.Empty : found.Category;
            uint id = found == null ? 0 : found.Id;
            ServiceData.Raise(() =>
            {
                var handler = ScanProgressDetailsCB;
                if (handler != null)
                    handler(current, trace, name, item, category, id, scanned, risks);
            });
            ServiceData.Raise(() =>
            {
                var handler = ScanProgressDetailsCB_Ex;
                if (handler != null)
                    handler(current, trace, name, item, category, id, scanned, risks, 0, 0, 0, 0, scanned, risks, 0, 0, traces, previous, elapsed);
            });
            ServiceData.Raise(() =>
            {
                var handler = ScanProgressDetailsCB_ExV2;
                if (handler != null)
                    handler(current, trace, name, item, category, id, scanned, risks, 0, 0, 0, 0, scanned, risks, 0, 0, traces, previous, elapsed, scheduleId);
            });
        }

        private void OnConfigChanged()
        {
            ServiceData.Raise(() =>
            {
                var handler = ScanControlConfigChangeCB;
                if (handler != null)
                    handler();
            });
        }
    }
}
