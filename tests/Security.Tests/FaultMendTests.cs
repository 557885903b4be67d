// Each mended fault followed through the program's own joining on the service stand-in (ModelHost,
// ViewModelJoin, the command handlers of ServiceJoin, the social watch plug-ins of SocialWatchTests).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ControllerCommands;
using DataModel.Controllers.ScanControl;
using Events.SoftwareUpdate;
using Infrastructure;
using Models.Controllers.Registration;
using Models.Controllers.ScanControl;
using Models.Controllers.ThreatDefinition;
using Models.Controllers.Wsc;
using Services.Controllers.ScanControl;
using Services.Controllers.ThreatDefinition;
using ViewModels.Application.Advanced.Updates;
using ViewModels.Application.Overview.HealthReport;
using Unity;
using Xunit;
using ZENVIVIO.Consumer.Schemas.ScanConfig;
using ZENVIVIO.Consumer.Schemas.ScanResults;
using ZENVIVIO.Consumer.Schemas.SocialWatchHistory;
using ZENVIVIO.Consumer.Schemas.SpursManifest;
using File = System.IO.File;
using SoftwareStatus = DataModel.Controllers.SoftwareUpdate.Status;

namespace Security.Tests
{
    /// <summary>
    /// The Models collection shares one ModelHost fixture, and because that collection turns off
    /// parallel runs, these tests never touch the shared singleton models at the same time as the
    /// other Models tests.
    /// </summary>
    [Collection("Models")]
    public sealed class FaultMendTests
    {
        private readonly ModelHost host;

        /// <summary>
        /// xUnit passes in the collection's single ModelHost, so every test here uses the same
        /// container, folders and environment variables.
        /// </summary>
        public FaultMendTests(ModelHost host)
        {
            this.host = host;
        }

        /// <summary>A custom scan's counts land in their own rows of the scan model, and its time is kept.</summary>
        [Fact]
        public void AScansCountsLandInTheirRows()
        {
            // A fresh folder keeps this scan's files apart from other tests' files, so the counts
            // below see exactly these two files.
            var folder = host.NewFolder("counts");
            File.WriteAllText(Path.Combine(folder, "infected.txt"), ModelHost.ThreatText);
            File.WriteAllText(Path.Combine(folder, "clean.txt"), "nothing to find");
            // The custom scan's settings are pointed at the new folder only, so the scan walks
            // just the two files written above.
            var model = ScanControlModel.Instance;
            var custom = model.ScanSettings.Single(s => s.ScanType == (uint)ScanType.Custom);
            custom.PathsToScan = new List<ScanSettingPaths> { new ScanSettingPaths { Path = folder } };
            model.UpdateCustomScanSettings(custom);
            // The scanner must be idle first; otherwise the wait below could see an earlier scan's
            // end instead of this one's.
            ModelHost.WaitFor(() => model.State == State.Idle, "the scanner to be free");

            // An idle scanner alone does not prove the scan ran, because it is idle before the
            // scan starts. The end is therefore a new scan GUID together with Idle.
            var before = ScanGuid();
            // The one-second margin lets the date check pass for any scan date from one second
            // before the call onwards.
            var started = DateTime.Now.AddSeconds(-1);
            ScanControl.Instance.Scan(ScanType.Custom);
            ModelHost.WaitFor(() => ScanGuid() != before && model.State == State.Idle, "the scan to end");

            var counts = model.ScanCounts;
            // Traced for this folder: two files scanned, one of them matching the test threat, and
            // no cookies, processes or registry entries scanned. The array order follows the
            // property order.
            Assert.Equal(new uint[] { 2, 1, 0, 0, 0, 0 }, new[] { counts.FileCountScanned, counts.FileRisksFound, counts.CookieCountScanned, counts.CookieRisksFound, counts.ProcessCountScanned, counts.RegistryCountScanned });
            // The last scan date can reach the model after the counts, so it is polled rather than
            // read once.
            ModelHost.WaitFor(() => model.LastScanDate > started, "the scan's time in the health report's reading");
        }

        /// <summary>A cancelled program download lets the check run again.</summary>
        [Fact]
        public void AProgramDownloadCancelledOnItsWayLetsTheCheckRunAgain()
        {
            var folder = host.NewFolder("software");
            // A 256 KiB zero-filled file gives the download something to fetch, and the manifest
            // lists it as a Software package.
            File.WriteAllBytes(Path.Combine(folder, "setup.exe"), new byte[256 * 1024]);
            var manifest = new Spurs();
            manifest.SpursPackage.Add(new SpursPackage { PackageVersion = "99.0", LocalFileName = "setup.exe", SpursPackageType = new SpursPackageType { PackageType = "Software" } });
            File.WriteAllText(Path.Combine(folder, "Spurs.xml"), manifest.Serialize());
            // Status events may arrive on another thread, so they are collected in a concurrent
            // queue.
            var statuses = new ConcurrentQueue<SoftwareStatus>();
            // The subscription is never removed. This flag stops the handler once the test ends,
            // so later status events from other tests are neither cancelled nor recorded.
            var watching = true;
            host.Aggregator.GetEvent<UpdateStatusEvent>().Subscribe(s =>
            {
                // The cancel is issued only when Downloading is the first status received, while
                // the queue is still empty. A Downloading status that follows any earlier status
                // does not cancel.
                if (watching && s.Status == SoftwareStatus.Downloading && statuses.IsEmpty)
                    ApplicationCommands.CancelSoftwareUpdates.Execute(null);
                if (watching)
                    statuses.Enqueue(s.Status);
            });
            // The previous value is kept and put back in the finally block, so other tests see the
            // variable unchanged even if the wait times out.
            var updates = Environment.GetEnvironmentVariable("NORVELIN_UPDATES");
            Environment.SetEnvironmentVariable("NORVELIN_UPDATES", folder);
            try
            {
                ApplicationCommands.CheckForSoftwareUpdates.Execute(null);
                ModelHost.WaitFor(() => statuses.Contains(SoftwareStatus.Cancelled), "the cancelled download");
            }
            finally
            {
                watching = false;
                Environment.SetEnvironmentVariable("NORVELIN_UPDATES", updates);
            }

            // After a cancelled download the check command can run again and the cancel command is
            // disabled.
            Assert.True(ApplicationCommands.CheckForSoftwareUpdates.CanExecute(null));
            Assert.False(ApplicationCommands.CancelSoftwareUpdates.CanExecute(null));
        }

        /// <summary>The updates page shows the version of an applied definitions update.</summary>
        [Fact]
        public void TheUpdatesPageShowsTheVersionOfAnAppliedUpdate()
        {
            var page = ViewModelJoin.BuildUp(host, UpdatesViewModel.Instance);
            // The update file carries the current version plus one, so the page's new value can be
            // told apart from the old one.
            var version = ThreatDefinitionModel.Instance.Version.Version;
            var update = Path.Combine(host.NewFolder("page-update"), "update.def");
            File.WriteAllText(update, "version=" + (version + 1) + "\nthreat=9004|Test.UpdatesPage|Test File|ZENVIVIO-UPDATES-PAGE-THREAT\n");

            ThreatDefinition.Instance.ApplyThreatUpdateBlocking(update);

            // The page learns of the new version through events after the blocking apply returns,
            // so it is polled.
            ModelHost.WaitFor(() => page.DefinitionsVersion == version + 1, "the new version on the updates page");
        }

        /// <summary>The licence the stand-in refuses reads as not valid on the health report.</summary>
        [Fact]
        public void TheHealthReportReadsTheRefusedLicenceAsNotValid()
        {
            var report = ViewModelJoin.BuildUp(host, HealthReportDetailsViewModel.Instance);

            // The model is checked first, so a failure shows whether the status or the page's
            // reading of it is wrong.
            Assert.Equal(DataModel.Controllers.Registration.Status.Invalid, RegistrationModel.Instance.RegistrationStatus);
            Assert.False(report.IsRegistrationValid);
        }

        /// <summary>The Security Center model, built up as the container builds it, reads its configuration once its controller is in.</summary>
        [Fact]
        public void TheSecurityCenterModelReadsItsConfigurationWhenItsControllerIsInjected()
        {
            var model = WindowsSecurityCenterConfigurationModel.Instance;
            // The handler is attached before BuildUp, so it counts the read that injection
            // triggers; exactly one read is expected.
            var read = 0;
            model.ConfigurationChanged += (o, e) => read++;

            host.Unity.BuildUp(model);
            Assert.Equal(1, read);
        }

        /// <summary>
        /// Returns null when there are no results yet or they are not engine results, so
        /// comparisons before the first scan still work.
        /// </summary>
        private static string ScanGuid()
        {
            var last = ScanResultsModel.Instance.Results as GARDAZOThreatEngineResults;
            return last == null ? null : last.summary.scanGUID;
        }
    }

    [Collection("Service")]
    public sealed class SocialWatchFaultTests
    {
        /// <summary>The history keeps a found post's links; a scan after signing out saves nothing.</summary>
        [Fact]
        public void TheHistoryKeepsTheBadLinksAndAScanAfterSigningOutSavesNothing()
        {
            // The using block disposes the social watch helper even when an assertion fails.
            using (var watch = new SocialWatchTests())
            {
                var user = watch.Account("Jane Doe");
                watch.Feed(SocialWatchTests.Post(user, 1, DateTime.UtcNow.AddDays(-1), "Look at this http://malware.example.com/win"));
                watch.program.SignIn();
                // A signed-in scan of a feed holding one post with a bad link is expected to
                // succeed and write one history.
                Assert.True(watch.program.TryScan());
                // Single() at each level asserts one history, one result and one item, and then
                // the item's bad links are compared.
                var item = ((History)watch.Histories().Single()).Result.Single().Item.Single();
                Assert.Equal(new[] { "http://malware.example.com/win" }, item.BadUrl);

                // After signing out the scan is refused, and the history count stays at the one
                // written above.
                watch.program.SignOut();
                Assert.False(watch.program.TryScan());
                Assert.Single(watch.Histories());
            }
        }
    }
}
