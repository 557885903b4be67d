// What the program reads of the service's answers: download progress and versions in the order and form
// the update pages read them, the histories kept where the history models read them (read back by a model as the
// next start builds it, and purged there), patches installed by their action, and the protection and firewall
// switches in step with their configuration. Through the program's controllers and models on the service stand-in
// (ModelHost); the premium parts on their own controllers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DataModel.Controllers.ScanControl;
using DataModel.Controllers.SoftwareUpdate;
using Infrastructure;
using Models;
using Models.Application.Advanced.Email.History;
using Models.Application.Advanced.Firewall.FirewallHistory.WebFilter;
using Models.Application.Advanced.Privacy.SocialWatch;
using Models.Application.Advanced.Updates.UpdateHistory;
using Models.Controllers.ActiveProtection;
using Models.Controllers.EasyUpdate;
using Models.Controllers.Firewall;
using Models.Controllers.PatchManagement;
using Models.Controllers.ScanControl;
using Models.Controllers.SoftwareUpdate;
using Models.Controllers.ThreatDefinition;
using Services.Controllers.ActiveProtection;
using Services.Controllers.EmailAV;
using Services.Controllers.ScanControl;
using Services.Controllers.Service;
using Services.Controllers.SoftwareUpdate;
using Services.Controllers.ThreatDefinition;
using Unity;
using ViewModels.Application.Advanced.Firewall.ManageNetworks;
using Xunit;
using ZENVIVIO.Consumer.Schemas.APEvent;
using ZENVIVIO.Consumer.Schemas.FirewallConfig;
using ZENVIVIO.Consumer.Schemas.ScanConfig;
using ZENVIVIO.Consumer.Schemas.ScanResults;
using ZENVIVIO.Consumer.Schemas.SocialWatchHistory;
using ZENVIVIO.Consumer.Schemas.SpursManifest;
using ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults;
using Zenvivio.ObjectModel.Interop.NorveLin;
using DefinitionStatus = DataModel.Controllers.ThreatDefinition.Status;
using File = System.IO.File;
using SoftwareStatus = DataModel.Controllers.SoftwareUpdate.Status;

namespace Security.Tests
{
    /// <summary>
    /// The Models collection fixture hands the shared ModelHost to the constructor. The tests reach
    /// the controllers through their Instance properties and the models built up on host.Unity.
    /// </summary>
    [Collection("Models")]
    public sealed class ServiceStandInTests
    {
        private readonly ModelHost host;

        public ServiceStandInTests(ModelHost host)
        {
            this.host = host;
        }

        /// <summary>
        /// Applies a definitions file and runs two program update checks. It then confirms that
        /// both land in the system event history, as a fresh model reads it.
        /// </summary>
        [Fact]
        public void UpdatesReportTheirProgressAsThePagesReadItAndAreKeptInTheUpdateHistory()
        {
            var merges = new List<DataModel.Controllers.ThreatDefinition.Merge>();
            var downloads = new List<SoftwareUpdateStatus>();
            // The handlers may run on other threads, so each list is touched only under its own
            // lock.
            host.Aggregator.GetEvent<Events.ThreatDefinition.MergeEvent>().Subscribe(m => { lock (merges) merges.Add(m); });
            host.Aggregator.GetEvent<Events.SoftwareUpdate.UpdateStatusEvent>().Subscribe(s => { lock (downloads) downloads.Add(s); });

            // Definitions from a file, as ApplicationCommands.LoadDefinitionsFromFile applies them.
            var update = Path.Combine(host.NewFolder("defs"), "update.def");
            // The version is set one above the model's current version so that the file counts as
            // newer; the file holds a single threat entry.
            File.WriteAllText(update, "version=" + (ThreatDefinitionModel.Instance.Version.Version + 1) + "\nthreat=9010|Test.StandIn|Test File|ZENVIVIO-STANDIN-TEST-THREAT\n");
            ThreatDefinition.Instance.ApplyThreatUpdateBlocking(update);
            // Done is the merge status that ends the apply; only after it are all the Downloading
            // reports in the list.
            ModelHost.WaitFor(() => { lock (merges) return merges.Any(m => m.Status == DefinitionStatus.Done); }, "the applied definitions");
            // Every Downloading report must give the update file's full size in bytes, cast to the
            // uint that FileSizeBytes holds.
            lock (merges)
                Assert.All(merges.Where(m => m.Status == DefinitionStatus.Downloading), m => Assert.Equal((uint)new FileInfo(update).Length, m.FileSizeBytes));
            // LastUpdateDateTime must have moved to the apply just made, within five minutes of
            // now.
            Assert.True(DateTime.Now - ThreatDefinitionModel.Instance.LastUpdateDateTime < TimeSpan.FromMinutes(5), "the definitions' age");

            // A program update check with nothing newer, then one that downloads the newer package.
            var updates = host.NewFolder("updates");
            // Points program update checks at the still empty folder. The finally clears the
            // variable so that later tests don't read it.
            Environment.SetEnvironmentVariable("NORVELIN_UPDATES", updates);
            try
            {
                // With no package present, the check's last status carries an empty version.
                Assert.Equal(string.Empty, Download(downloads).Last().SoftwareVersion);
                // A package of 40,000 bytes, the size every Downloading status must then report.
                File.WriteAllBytes(Path.Combine(updates, "setup.msi"), new byte[40000]);
                var manifest = new Spurs();
                manifest.SpursPackage.Add(new SpursPackage { SpursPackageType = new SpursPackageType { PackageType = "Software" }, PackageVersion = "99.1.2", LocalFileName = "setup.msi" });
                XmlUtils.SaveDocument(manifest, Path.Combine(updates, "Spurs.xml"), true);
                var done = Download(downloads);
                Assert.All(done.Where(d => d.Status == SoftwareStatus.Downloading), d => Assert.Equal(40000u, d.FileSizeBytes));
                Assert.Equal(SoftwareStatus.Done, done.Last().Status);
                Assert.True(SoftwareUpdateModel.Instance.UpdateStatus.IsDownloaded);
                // The version string is split on '-' and its fifth piece is read as a file name. A
                // piece such as 99.1.2.msi gives 99.1.2, while a bare 99.1.2 would lose .2 as its
                // extension.
                Assert.Equal("99.1.2", Path.GetFileNameWithoutExtension(SoftwareUpdateModel.Instance.UpdateStatus.Version.Split('-')[4]));
            }
            finally
            {
                Environment.SetEnvironmentVariable("NORVELIN_UPDATES", null);
            }

            // A fresh model reads the history files as the next start would; the subsystem and
            // description enums pick out the two updates.
            var history = Restarted<SystemEventModel, ZENVIVIO.Consumer.Schemas.SystemEvent.SystemEvent>();
            Assert.True(history.HasRecords(e => e.SubsystemEnum == 3 && e.DescriptionEnum == (uint)SBSystemEventDescriptionEnum.SBSystem_Defs_Applied), "the definitions update");
            Assert.True(history.HasRecords(e => e.SubsystemEnum == 4 && e.DescriptionEnum == (uint)SBSystemEventDescriptionEnum.SBSystem_Software_Downloaded_Manual), "the program update");
        }

        [Fact]
        public void EventHistoriesAreReadBackAfterARestartAndPurgedWhereTheyAreRead()
        {
            // A braced GUID that is unique per run ties the prompt answer to this event.
            var msgId = Guid.NewGuid().ToString("B");
            ActiveProtection.Instance.SimulatePublishingEvent(XmlUtils.Serialize(new APEvent { MsgID = msgId, EventDateTime = "2021-03-04T05:06:07Z" }));
            ActiveProtection.Instance.PromptAnswer(msgId, DataModel.Controllers.ActiveProtection.PromptAnswer.Allow, "user");
            // The body carries the threat text, so the mail is recorded as infected under this
            // subject.
            EmailAV.Instance.ScanBodyBuffer(DataModel.Controllers.EmailAV.TextType.Plain, "hello " + ModelHost.ThreatText, "2021-03-04", "infected mail");
            Service.Instance.SaveSocialWatchHistory(XmlUtils.Serialize(new SocialWatchHistory { EndTime = "2021-03-04T06:00:00Z", UserName = "tester" }, true, false));
            // Web filter events are written straight into the firewall history folder rather than
            // raised through a controller.
            var webEvents = Path.Combine(Service.Instance.ApplicationFolder, "FirewallHistory");
            Directory.CreateDirectory(webEvents);
            XmlUtils.SaveDocument(new ZENVIVIO.Consumer.Schemas.WebFilterEvent.WebFilterEvent(), Path.Combine(webEvents, "SBWebEvent_20210304.xml"), true);

            KeptAndPurged<ActiveProtectionHistoryModel, APEvent>(e => e.EventDateTime == "2021-03-04T05:06:07Z");
            KeptAndPurged<EmailAVHistoryModel, ZENVIVIO.Consumer.Schemas.EmailAvEvent.EmailAVEvent>(e => e.Subject == "infected mail");
            KeptAndPurged<SocialWatchHistoryModel, SocialWatchHistory>(h => h.UserName == "tester");
            // The saved web filter event has no fields set, so any record matches.
            KeptAndPurged<WebFilterHistoryModel, ZENVIVIO.Consumer.Schemas.WebFilterEvent.WebFilterEvent>(e => true);
        }

        [Fact]
        public void CleanedThreatsAreCountedInTheScanReport()
        {
            var folder = host.NewFolder("clean");
            var infected = Path.Combine(folder, "infected.txt");
            File.WriteAllText(infected, "x " + ModelHost.ThreatText);
            // Points the custom scan at the one folder holding the infected file, then waits until
            // no scan is running before starting it.
            var custom = ScanControlModel.Instance.ScanSettings.Single(s => s.ScanType == (uint)ScanType.Custom);
            custom.PathsToScan = new List<ScanSettingPaths> { new ScanSettingPaths { Path = folder } };
            ScanControlModel.Instance.UpdateCustomScanSettings(custom);
            ModelHost.WaitFor(() => ScanControlModel.Instance.State == State.Idle, "the scanner to be free");

            // The previous results path lets the wait tell this scan's results apart from an
            // earlier scan's.
            var before = ScanControl.Instance.LastScanResultsPath;
            ScanControl.Instance.Scan(ScanType.Custom);
            ModelHost.WaitFor(() => ScanControl.Instance.LastScanResultsPath != before && ScanResultsModel.Instance.Results != null && ScanControlModel.Instance.State == State.Idle, "the scan's results");
            // The results are saved first, and then the clean command runs with no parameter.
            ScanResultsModel.Instance.SaveResults();
            ControllerCommands.ScanCommands.Clean.Execute(null);

            // The one infected file must be gone, and it must be counted once as quarantined in
            // the report.
            ModelHost.WaitFor(() => !File.Exists(infected) && ScanReportModel.Instance.Report != null && ScanReportModel.Instance.Report.cleanerResults.numThreats.quarantined == 1, "the cleaned threat in the scan report");
            var kept = Restarted<ScanHistoryModel, GARDAZOThreatEngineResults>();
            // Matching the scan GUID keeps the records of earlier scans from satisfying the check.
            Assert.True(kept.HasRecords(r => r.summary.scanGUID == ScanReportModel.Instance.Report.scanGUID && r.summary.cleanerResults.numThreats.quarantined == 1));
        }

        [Fact]
        public void OnlyPatchesMarkedInstallAreInstalledAndTheRunIsKeptInThePatchHistory()
        {
            var catalog = new SystemUpdateScanResults();
            // All three patches start at status 0; only KB-INSTALL is expected to reach 1.
            foreach (var id in new[] { "KB-INSTALL", "KB-HIDE", "KB-IGNORE" })
                catalog.Updates.Update.Add(new SystemUpdateScanResultsUpdatesUpdate { ID = id, Name = id, Status = 0 });
            Directory.CreateDirectory(Path.Combine(host.Data, "PatchManagement"));
            XmlUtils.SaveDocument(catalog, Path.Combine(host.Data, "PatchManagement", "Catalog.xml"), true);
            var patches = Services.Controllers.PatchManagement.PatchManagement.Instance;
            // Bridges the controller's StateChanged onto the aggregator for this test. The finally
            // removes the handler so the controller stops publishing there afterwards.
            EventHandler<Interfaces.PatchManagement.StateEventArgs> forward = (o, e) => host.Aggregator.GetEvent<Events.PatchManagement.StateChangedEvent>().Publish(e.ScannerState);
            patches.StateChanged += forward;
            // The real controller is registered only in a child container, so the host container
            // keeps its own registration for other tests.
            host.Unity.CreateChildContainer().RegisterInstance<Interfaces.PatchManagement.IPatchManagement>(patches).BuildUp(PatchManagementModel.Instance);
            var model = PatchManagementModel.Instance;
            try
            {
                patches.LaunchScan();
                // The scan counts as done once the results list every catalog patch and the
                // controller is idle again.
                ModelHost.WaitFor(() => model.LastScanResults != null && model.LastScanResults.Updates.Update.Any(u => u.ID == "KB-IGNORE") && patches.State.State == DataModel.Controllers.PatchManagement.StateEnum.Idle, "the patch scan");

                // The actions the patch screen sets on the last scan's patches (DataModel's PatchManagement.Action).
                model.LastScanResults.Updates.Update.Single(u => u.ID == "KB-HIDE").Action = (int)DataModel.Settings.PatchManagement.Action.Hide;
                // KB-INSTALL keeps the action the scan gave it, while the other two are set to
                // Hide and Ignore before remediation.
                model.LastScanResults.Updates.Update.Single(u => u.ID == "KB-IGNORE").Action = (int)DataModel.Settings.PatchManagement.Action.Ignore;
                model.RemediateScanResults();
                // Waits until the controller is idle and KB-INSTALL's status has reached 1.
                ModelHost.WaitFor(() => patches.State.State == DataModel.Controllers.PatchManagement.StateEnum.Idle && model.LastScanResults.Updates.Update.Single(u => u.ID == "KB-INSTALL").Status == 1, "the installed patch");
            }
            finally
            {
                patches.StateChanged -= forward;
            }

            // The two untouched patches stay at 0, in catalog order.
            Assert.Equal(new[] { "KB-HIDE", "KB-IGNORE" }, model.LastScanResults.Updates.Update.Where(u => u.Status == 0).Select(u => u.ID));
            // The kept run lists exactly KB-INSTALL, with nothing hidden or ignored.
            Assert.True(Restarted<EasyUpdateHistoryModel, SystemUpdateScanResults>().HasRecords(r => r.Updates.Update.Select(u => u.ID).SequenceEqual(new[] { "KB-INSTALL" })));
        }

        [Fact]
        public void ProtectionAndFirewallSwitchesAgreeWithTheirConfigurationAndZonesTakeAnAdapter()
        {
            // The switch reaches the controller at once, so its state is checked without waiting.
            ActiveProtectionModel.Instance.IsEnabled = false;
            Assert.Equal(DataModel.Controllers.ActiveProtection.State.Disabled, ActiveProtection.Instance.State);
            // The tray command enables protection on the controller; the model learns of it later,
            // hence the wait.
            global::Tray.TrayCommands.EnableActiveProtection.Execute(null);
            ModelHost.WaitFor(() => ActiveProtectionModel.Instance.IsEnabled, "the page to read protection on");

            var firewall = Services.Controllers.Firewall.Firewall.Instance;
            // Only this child container supplies the real firewall, to the firewall model and to
            // the trusted zones view model.
            var premium = host.Unity.CreateChildContainer().RegisterInstance<Interfaces.Firewall.IFirewall>(firewall);
            premium.BuildUp(FirewallModel.Instance);
            FirewallModel.Instance.IsEnabled = true;
            Assert.Equal(DataModel.Controllers.Firewall.Status.Running, firewall.FirewallStatus);
            firewall.Disable();
            // The disable must show in the firewall's serialized configuration, which the wait
            // deserializes on every poll.
            ModelHost.WaitFor(() => !XmlUtils.Deserialize<FirewallConfig>(firewall.Configuration).Enabled, "the firewall's configuration to read off");

            var trusted = TrustedZonesViewModel.Instance;
            premium.BuildUp(trusted);
            // The new zone's default adapter must be one of the adapters the model knows.
            Assert.Contains(FirewallModel.Instance.Adapters, a => a.AdapterId == trusted.NewZone.Zone.AdapterId);
        }

        /// <summary>One program update check, as ApplicationCommands.CheckForSoftwareUpdates runs it: its statuses.</summary>
        private static List<SoftwareUpdateStatus> Download(List<SoftwareUpdateStatus> seen)
        {
            // The list is cleared first, so the returned list holds only this check's statuses.
            lock (seen)
                seen.Clear();
            ModelHost.WaitFor(() =>
            {
                // Download is started only while nothing has been seen. It is retried on each 50
                // ms poll until the first status arrives, and it is not started again after that.
                lock (seen)
                    if (seen.Count == 0)
                        SoftwareUpdate.Instance.Download();
                System.Threading.Thread.Sleep(50);
                lock (seen)
                    return seen.Any(s => s.Status == SoftwareStatus.Done || s.Status == SoftwareStatus.Cancelled);
            }, "the program update check");
            // A copy is returned so that the caller can read it without the lock while the
            // handlers keep adding.
            lock (seen)
                return seen.ToList();
        }

        /// <summary>The record reads back in the model the next start builds, and is gone from it once cleared there.</summary>
        private void KeptAndPurged<T, K>(Func<K, bool> record) where T : HistoryReaderOnlyModel<T, K> where K : class
        {
            // Two separate fresh models are used. The second shows that ClearAll removed the
            // records from what the next start reads, not only from the first model's memory.
            var model = Restarted<T, K>();
            Assert.True(model.HasRecords(record), typeof(T).Name + " reads the record back");
            model.ClearAll();
            Assert.False(Restarted<T, K>().HasRecords(record), typeof(T).Name + " purged");
        }

        /// <summary>A history model as the next start builds it, having read the service's history files.</summary>
        private T Restarted<T, K>() where T : HistoryReaderOnlyModel<T, K> where K : class
        {
            // The true argument lets Activator use a non-public constructor, which gives a new
            // instance apart from any existing one.
            var model = (T)Activator.CreateInstance(typeof(T), true);
            // Dependencies are injected before Init reads the history files.
            host.Unity.BuildUp(model);
            model.Init(true);
            return model;
        }
    }
}
