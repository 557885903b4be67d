// Stand-in for the [ComImport] coclass SBThreatDefinitionsClass of Zenvivio.ObjectModel.Interop.NorveLin (the
// service's threat definitions). The definitions are those of the plain threat engine (see ThreatEngine). A check
// for updates looks in the update folder (see UpdateSource) for the newest definitions: packages of type
// "Definitions" in Spurs.xml and loose *.def files; an update from a file reads that file. Each update asks the
// clients first (ThreatDefinitionsPreUpdateCB, which may skip it) and reports its steps through ThreatDefMergeCB:
// Starting, Downloading (the file's size, then the bytes read, the order the clients read), Applying (threats, then
// threat), then Done, NoUpdateNeeded, Cancelled or Failed, each kept as a system event of the definitions update. A
// done update's time is kept in the configuration (ZENVIVIO.Consumer.Schemas' DefinitionUpdateConfig, LastUpdateDateTime).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using ZENVIVIO.Consumer.Schemas.ThreatDefinitionsConfig;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    public class SBThreatDefinitionsClass : ISBThreatDefinitions, SBThreatDefinitions, _ISBThreatDefinitionsEvents_Event
    {
        private readonly object gate = new object();
        private readonly ConfigXml config = new ConfigXml(ServiceData.Serialize(new DefinitionUpdateConfig()));
        private Thread updater;
        private volatile bool cancelRequested;
        private SBThreatDefinitions_StatusEnum clientStatus = SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Undefined;

        /// <summary>The system event each outcome of an update is kept as.</summary>
        private static readonly Dictionary<SBThreatDefinitions_StatusEnum, SBSystemEventDescriptionEnum> Outcomes = new Dictionary<SBThreatDefinitions_StatusEnum, SBSystemEventDescriptionEnum>
        {
            { SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Done, SBSystemEventDescriptionEnum.SBSystem_Defs_Applied },
            { SBThreatDefinitions_StatusEnum.SBThreatDefinitions_NoUpdateNeeded, SBSystemEventDescriptionEnum.SBSystem_Defs_Download_Not_Needed },
            { SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Cancelled, SBSystemEventDescriptionEnum.SBSystem_Defs_Cancelled },
            { SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Failed, SBSystemEventDescriptionEnum.SBSystem_Defs_Download_Failed },
        };

        public event _ISBThreatDefinitionsEvents_ThreatDefMergeCBEventHandler ThreatDefMergeCB;
        public event _ISBThreatDefinitionsEvents_ThreatDefinitionsConfigChangeCBEventHandler ThreatDefinitionsConfigChangeCB;
        public event _ISBThreatDefinitionsEvents_ThreatDefinitionsPreUpdateCBEventHandler ThreatDefinitionsPreUpdateCB;

        public virtual void GetLocalDefVersion(out uint version, out string defReleaseDate) { sbyte r; GetLocalDefVersion_WithResult(out version, out defReleaseDate, out r); }
        public virtual void GetDefFreshness(out sbyte bDefsAreFresh) { sbyte r; GetDefFreshness_WithResult(out bDefsAreFresh, out r); }
        public virtual void ReportClientUpdateStatus(SBThreatDefinitions_StatusEnum clientUpdateStatus) { sbyte r; ReportClientUpdateStatus_WithResult(clientUpdateStatus, out r); }
        public virtual void SPURSCheckForUpdate() { sbyte r; SPURSCheckForUpdate_WithResult(out r); }
        public virtual void SPURSForceFullUpdate() { sbyte r; SPURSForceFullUpdate_WithResult(out r); }
        public virtual void ApplyThreatUpdate(string PathToThreatUpdate) { sbyte r; ApplyThreatUpdate_WithResult(PathToThreatUpdate, out r); }
        public virtual void ApplyThreatUpdateBlocking(string PathToThreatUpdate) { sbyte r; ApplyThreatUpdateBlocking_WithResult(PathToThreatUpdate, out r); }
        public virtual void QueryFilePath(string filePath, out SBThreatDefinitions_KnownTypeEnum knownType) { sbyte r; QueryFilePath_WithResult(filePath, out knownType, out r); }
        public virtual void GetConfig(out string ConfigXml) { sbyte r; GetConfig_WithResult(out ConfigXml, out r); }
        public virtual void SetConfig(string ConfigXml) { sbyte r; SetConfig_WithResult(ConfigXml, out r); }
        public virtual void CancelUpdate() { sbyte r; CancelUpdate_WithResult(out r); }

        public virtual void QueryThreatData(uint ThreatId, out sbyte found, out string adviceDescription, out string shortDescription, ref string categoryName, out string customData, out string threatName, out string authorURL, out string typeName, out string author, out sbyte canQuarantine, out sbyte optionLevel, out byte threatLevel, out byte categoryID, out uint adviseType)
        {
            sbyte r;
            QueryThreatData_WithResult(ThreatId, out found, out adviceDescription, out shortDescription, ref categoryName, out customData, out threatName, out authorURL, out typeName, out author, out canQuarantine, out optionLevel, out threatLevel, out categoryID, out adviseType, out r);
        }

        public virtual void GetLocalBeetleDefVersion_WithResult(out string version, out string defReleaseDate, out sbyte Result)
        {
            version = ThreatEngine.Version.ToString();
            defReleaseDate = ThreatEngine.ReleaseDate;
            Result = 1;
        }

        public virtual void GetLocalDefVersion_WithResult(out uint version, out string defReleaseDate, out sbyte Result)
        {
            version = ThreatEngine.Version;
            defReleaseDate = ThreatEngine.ReleaseDate;
            Result = 1;
        }

        /// <summary>Fresh: released within ThreatEngine.FreshDays days.</summary>
        public virtual void GetDefFreshness_WithResult(out sbyte bDefsAreFresh, out sbyte Result)
        {
            bDefsAreFresh = ServiceData.Flag(ThreatEngine.AreFresh);
            Result = 1;
        }

        public virtual void ReportClientUpdateStatus_WithResult(SBThreatDefinitions_StatusEnum clientUpdateStatus, out sbyte Result)
        {
            lock (gate)
                clientStatus = clientUpdateStatus;
            Result = 1;
        }

        public virtual void SPURSCheckForUpdate_WithResult(out sbyte Result)
        {
            Result = ServiceData.Flag(StartUpdate(() => Update(null, false, SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Starting_Manual)));
        }

        /// <summary>Reads every installed definition again and takes the newest available even when not newer.</summary>
        public virtual void SPURSForceFullUpdate_WithResult(out sbyte Result)
        {
            Result = ServiceData.Flag(StartUpdate(() =>
            {
                ThreatEngine.Reload();
                Update(null, true, SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Starting_Manual);
            }));
        }

        public virtual void ApplyThreatUpdate_WithResult(string PathToThreatUpdate, out sbyte Result)
        {
            Result = ServiceData.Flag(File.Exists(PathToThreatUpdate) && StartUpdate(() => Update(PathToThreatUpdate, true, SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Starting_Manual)));
        }

        public virtual void ApplyThreatUpdateBlocking_WithResult(string PathToThreatUpdate, out sbyte Result)
        {
            lock (gate)
            {
                if (updater != null && updater.IsAlive)
                {
                    Result = 0;
                    return;
                }
                cancelRequested = false;
            }
            Result = ServiceData.Flag(File.Exists(PathToThreatUpdate) && Update(PathToThreatUpdate, true, SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Starting_Manual) == SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Done);
        }

        public virtual void QueryThreatData_WithResult(uint ThreatId, out sbyte found, out string adviceDescription, out string shortDescription, ref string categoryName, out string customData, out string threatName, out string authorURL, out string typeName, out string author, out sbyte canQuarantine, out sbyte optionLevel, out byte threatLevel, out byte categoryID, out uint adviseType, out sbyte Result)
        {
            var threat = ThreatEngine.Find(ThreatId);
            found = ServiceData.Flag(threat != null);
            adviceDescription = shortDescription = customData = threatName = authorURL = typeName = author = string.Empty;
            canQuarantine = optionLevel = 0;
            threatLevel = categoryID = 0;
            adviseType = 0;
            Result = 1;
            if (threat == null)
                return;
            threatName = threat.Name;
            categoryName = threat.Category;
            shortDescription = threat.Name + " (" + threat.Category + ")";
            adviceDescription = "Quarantine the files that hold it.";
            typeName = "File";
            canQuarantine = 1;
            threatLevel = 1;
            adviseType = (uint)SBScanControl_CleanerActionEnum.SBScanControl_CleanerActionQuarantine;
        }

        public virtual void QueryFilePath_WithResult(string filePath, out SBThreatDefinitions_KnownTypeEnum knownType, out sbyte Result)
        {
            Result = ServiceData.Flag(File.Exists(filePath));
            if (Result == 0)
                knownType = SBThreatDefinitions_KnownTypeEnum.SBThreatDefinitions_KnownTypeUnspecified;
            else if (ThreatEngine.IsAllowed(ThreatEngine.Sha1(filePath)))
                knownType = SBThreatDefinitions_KnownTypeEnum.SBThreatDefinitions_KnownTypeGood;
            else if (ThreatEngine.ScanFile(filePath, 0) != null)
                knownType = SBThreatDefinitions_KnownTypeEnum.SBThreatDefinitions_KnownTypeBad;
            else
                knownType = SBThreatDefinitions_KnownTypeEnum.SBThreatDefinitions_KnownTypeUnknown;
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
                ServiceData.Raise(() =>
                {
                    var handler = ThreatDefinitionsConfigChangeCB;
                    if (handler != null)
                        handler();
                });
        }

        public virtual void CancelUpdate_WithResult(out sbyte Result)
        {
            lock (gate)
                Result = ServiceData.Flag(updater != null && updater.IsAlive);
            cancelRequested = true;
        }

        private bool StartUpdate(ThreadStart work)
        {
            lock (gate)
            {
                if (updater != null && updater.IsAlive)
                    return false;
                cancelRequested = false;
                updater = new Thread(work) { IsBackground = true, Name = "NorveLin definitions update" };
                updater.Start();
            }
            return true;
        }

        private SBThreatDefinitions_StatusEnum Update(string file, bool force, SBThreatDefinitions_StatusEnum start)
        {
            uint current = ThreatEngine.Version;
            Merge(current, start, 0, 0);

            string path = file;
            string md5 = null;
            if (path == null)
            {
                var best = Candidates().Where(c => force ? c.Item1 >= current : c.Item1 > current).OrderByDescending(c => c.Item1).FirstOrDefault();
                if (best == null)
                    return Merge(current, SBThreatDefinitions_StatusEnum.SBThreatDefinitions_NoUpdateNeeded, 0, 0);
                path = best.Item2;
                md5 = best.Item3;
            }

            if (AskToSkip() || cancelRequested)
                return Merge(current, SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Cancelled, 0, 0);

            var content = UpdateSource.Read(path, md5, (read, size) => Merge(current, SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Downloading, read, size), () => cancelRequested);
            if (cancelRequested)
                return Merge(current, SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Cancelled, 0, 0);
            var package = content == null ? null : ThreatEngine.Parse(Encoding.UTF8.GetString(content).Split('\n'));
            if (package == null)
                return Merge(current, SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Failed, 0, 0);
            if (!force && package.Version != 0 && package.Version <= current)
                return Merge(current, SBThreatDefinitions_StatusEnum.SBThreatDefinitions_NoUpdateNeeded, 0, 0);

            for (int i = 0; i < package.Signatures.Count; i++)
                Merge(package.Version, SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Applying, (uint)i + 1, (uint)package.Signatures.Count);
            ThreatEngine.Install(package);
            var updateConfig = config.Read<DefinitionUpdateConfig>();
            updateConfig.LastUpdateDateTime = ServiceData.Timestamp(DateTime.UtcNow);
            sbyte stored;
            SetConfig_WithResult(ServiceData.Serialize(updateConfig), out stored);
            return Merge(ThreatEngine.Version, SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Done, (uint)package.Signatures.Count, (uint)package.Signatures.Count);
        }

        /// <summary>Available definitions: (version, file, MD5) of each Definitions package and each loose *.def file.</summary>
        private static IEnumerable<Tuple<uint, string, string>> Candidates()
        {
            foreach (var package in UpdateSource.Packages("Definitions"))
            {
                uint version;
                if (uint.TryParse(package.PackageVersion, out version))
                    yield return Tuple.Create(version, UpdateSource.PathOf(package), package.MD5);
            }
            foreach (var file in Directory.GetFiles(UpdateSource.Folder, "*.def"))
            {
                var package = ThreatEngine.Parse(File.ReadAllLines(file));
                if (package != null)
                    yield return Tuple.Create(package.Version, file, (string)null);
            }
        }

        private bool AskToSkip()
        {
            var handler = ThreatDefinitionsPreUpdateCB;
            if (handler == null)
                return false;
            bool skip = false;
            foreach (_ISBThreatDefinitionsEvents_ThreatDefinitionsPreUpdateCBEventHandler client in handler.GetInvocationList())
            {
                sbyte answer = 0;
                ServiceData.Raise(() => client(out answer));
                skip |= answer != 0;
            }
            return skip;
        }

        private SBThreatDefinitions_StatusEnum Merge(uint version, SBThreatDefinitions_StatusEnum status, uint current, uint total)
        {
            SBSystemEventDescriptionEnum outcome;
            if (Outcomes.TryGetValue(status, out outcome))
                SBServiceClass.LogSystemEvent(SBService_SubsystemEnum.SBService_SubsystemThreatDefsUpdate, status == SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Failed ? SBSystemEventTypeEnum.SBSystem_ERROR : SBSystemEventTypeEnum.SBSystem_INFORMATION, outcome, null);
            ServiceData.Raise(() =>
            {
                var handler = ThreatDefMergeCB;
                if (handler != null)
                    handler(version, status, total, current);
            });
            return status;
        }
    }
}
