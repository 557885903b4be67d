// Stand-in for the [ComImport] coclass SBSoftwareUpdatesClass of Zenvivio.ObjectModel.Interop.NorveLin (the
// service's product updater). The local version is this assembly's version. Download now reports SoftwarePreUpdateCB,
// takes the newest package of type "Software" in the update folder's Spurs.xml (see UpdateSource) whose
// PackageVersion is higher and copies it to <data>/SoftwareUpdates as <type>-<product>-<stage>-<sku>-<version><ext>
// (the form the clients split; the name is the update's version), reporting SoftwareUpdateCB (size, then bytes read)
// while downloading and when done or cancelled; with nothing newer it reports done with no version. A download or its
// failure is kept as a system event of the software update. The configuration is ZENVIVIO.Consumer.Schemas' SoftwareUpdateConfig.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using ZENVIVIO.Consumer.Schemas.SoftwareUpdateConfig;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    public class SBSoftwareUpdatesClass : ISBSoftwareUpdates, SBSoftwareUpdates, _ISBSoftwareUpdatesEvents_Event
    {
        private readonly object gate = new object();
        private readonly ConfigXml config = new ConfigXml(ServiceData.Serialize(new SoftwareUpdateConfig()));
        private Thread downloader;
        private volatile bool cancelRequested;

        public event _ISBSoftwareUpdatesEvents_SoftwareUpdateCBEventHandler SoftwareUpdateCB;
        public event _ISBSoftwareUpdatesEvents_SoftwareConfigChangeCBEventHandler SoftwareConfigChangeCB;
        public event _ISBSoftwareUpdatesEvents_SoftwarePreUpdateCBEventHandler SoftwarePreUpdateCB;

        private static string DownloadFolder
        {
            get { return ServiceData.SubFolder("SoftwareUpdates"); }
        }

        private static Version LocalVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version; }
        }

        public virtual void GetLocalVersionNumber(out string version) { sbyte r; GetLocalVersionNumber_WithResult(out version, out r); }
        public virtual void IsUpdateDownloaded(out sbyte IsUpdateDownloaded, out string version) { sbyte r; IsUpdateDownloaded_WithResult(out IsUpdateDownloaded, out version, out r); }
        public virtual void GetSoftwareUpdatePath(out string softwareUpdatePath) { sbyte r; GetSoftwareUpdatePath_WithResult(out softwareUpdatePath, out r); }
        public virtual void SPURSDownloadNow() { sbyte r; SPURSDownloadNow_WithResult(out r); }
        public virtual void GetConfig(out string ConfigXml) { sbyte r; GetConfig_WithResult(out ConfigXml, out r); }
        public virtual void SetConfig(string ConfigXml) { sbyte r; SetConfig_WithResult(ConfigXml, out r); }
        public virtual void CancelDownload() { sbyte r; CancelDownload_WithResult(out r); }

        public virtual void GetLocalVersionNumber_WithResult(out string version, out sbyte Result)
        {
            version = LocalVersion.ToString();
            Result = 1;
        }

        /// <summary>Downloaded: a package newer than the local version lies in the download folder.</summary>
        public virtual void IsUpdateDownloaded_WithResult(out sbyte IsUpdateDownloaded, out string version, out sbyte Result)
        {
            var newest = Downloaded();
            IsUpdateDownloaded = ServiceData.Flag(newest != null);
            version = newest == null ? string.Empty : Path.GetFileName(newest.Item2);
            Result = 1;
        }

        public virtual void GetSoftwareUpdatePath_WithResult(out string softwareUpdatePath, out sbyte Result)
        {
            var newest = Downloaded();
            softwareUpdatePath = newest == null ? string.Empty : newest.Item2;
            Result = ServiceData.Flag(newest != null);
        }

        public virtual void SPURSDownloadNow_WithResult(out sbyte Result)
        {
            lock (gate)
            {
                Result = ServiceData.Flag(downloader == null || !downloader.IsAlive);
                if (Result == 0)
                    return;
                cancelRequested = false;
                downloader = new Thread(Download) { IsBackground = true, Name = "NorveLin software update" };
                downloader.Start();
            }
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
                    var handler = SoftwareConfigChangeCB;
                    if (handler != null)
                        handler();
                });
        }

        public virtual void CancelDownload_WithResult(out sbyte Result)
        {
            lock (gate)
                Result = ServiceData.Flag(downloader != null && downloader.IsAlive);
            cancelRequested = true;
        }

        private void Download()
        {
            ServiceData.Raise(() =>
            {
                var handler = SoftwarePreUpdateCB;
                if (handler != null)
                    handler();
            });
            var package = UpdateSource.Packages("Software")
                .Select(p => Tuple.Create(UpdateSource.ParseVersion(p.PackageVersion), p))
                .Where(p => p.Item1 != null && p.Item1 > LocalVersion)
                .OrderByDescending(p => p.Item1)
                .FirstOrDefault();
            if (package == null)
            {
                Report(string.Empty, SBSoftwareUpdates_StatusEnum.SBSoftwareUpdates_Done, 0, 0);
                return;
            }
            var spurs = config.Read<SoftwareUpdateConfig>().SPURSConfig ?? new SPURSConfig();
            var extension = Path.GetExtension(package.Item2.LocalFileName);
            var name = string.Join("-", package.Item2.SpursPackageType.PackageType, spurs.ProductID, spurs.StageID, package.Item2.SKU, package.Item1) + (extension.Length == 0 ? ".msi" : extension);
            uint size = 0;
            var content = UpdateSource.Read(UpdateSource.PathOf(package.Item2), package.Item2.MD5, (read, total) =>
            {
                size = total;
                Report(name, SBSoftwareUpdates_StatusEnum.SBSoftwareUpdates_Downloading, read, total);
            }, () => cancelRequested);
            if (content == null)
            {
                if (!cancelRequested)
                    SBServiceClass.LogSystemEvent(SBService_SubsystemEnum.SBService_SubsystemSoftwareUpdate, SBSystemEventTypeEnum.SBSystem_ERROR, SBSystemEventDescriptionEnum.SBSystem_Software_Download_Failed, null);
                Report(name, SBSoftwareUpdates_StatusEnum.SBSoftwareUpdates_Cancelled, 0, size);
                return;
            }
            File.WriteAllBytes(Path.Combine(DownloadFolder, name), content);
            SBServiceClass.LogSystemEvent(SBService_SubsystemEnum.SBService_SubsystemSoftwareUpdate, SBSystemEventTypeEnum.SBSystem_INFORMATION, SBSystemEventDescriptionEnum.SBSystem_Software_Downloaded_Manual, null);
            Report(name, SBSoftwareUpdates_StatusEnum.SBSoftwareUpdates_Done, (uint)content.Length, (uint)content.Length);
        }

        /// <summary>The newest downloaded package newer than the local version: (version, file).</summary>
        private static Tuple<Version, string> Downloaded()
        {
            return Directory.GetFiles(DownloadFolder)
                .Select(f => Tuple.Create(VersionOf(Path.GetFileName(f)), f))
                .Where(p => p.Item1 != null && p.Item1 > LocalVersion)
                .OrderByDescending(p => p.Item1)
                .FirstOrDefault();
        }

        /// <summary>The version a downloaded package's name ends with: "a-b-c-d-5.1.2.msi" gives 5.1.2.</summary>
        private static Version VersionOf(string name)
        {
            var parts = name.Split('-');
            return parts.Length == 5 ? UpdateSource.ParseVersion(Path.GetFileNameWithoutExtension(parts[4])) : null;
        }

        private void Report(string name, SBSoftwareUpdates_StatusEnum status, uint current, uint total)
        {
            ServiceData.Raise(() =>
            {
                var handler = SoftwareUpdateCB;
                if (handler != null)
                    handler(name, status, total, current);
            });
        }
    }
}
