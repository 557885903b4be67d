// The jobs whose screen is a view model (ViewModels.Application), each view model built up as the program builds it (CompositionRoot:
// the view model's [Dependency] properties filled from the container that holds ModelHost's models and controllers
// over the service stand-in), then driven through its commands and properties down to the stand-in, with the rules
// and error paths it holds. WPF does not run here: a handler that marshals onto the WPF dispatcher, reads the
// battery through WMI or shortens a path through shlwapi cannot run under Mono; such a view model is kept off the
// shared events (ViewModelJoin) and its job is followed up to that point.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using DataModel.Controllers.ScanControl;
using DataModel.Settings.ScanControl;
using Events.Scan;
using Events.Service;
using Infrastructure;
using Microsoft.Practices.Prism.Events;
using Models.Application.Advanced.Antivirus;
using Models.Application.Advanced.Antivirus.Quarantine;
using Models.Application.Advanced.Privacy.HistoryCleaner;
using Models.Application.Advanced.Updates.UpdateHistory;
using Models.Controllers.Firewall;
using Models.Controllers.Registration;
using Models.Controllers.ScanControl;
using Models.Controllers.Service;
using Models.Firewall.WebFilter;
using Services.Controllers.ActiveProtection;
using Services.Controllers.EmailAV;
using Services.Controllers.Quarantine;
using Services.Controllers.ScanControl;
using Services.Controllers.ThreatDefinition;
using Unity;
using ViewModels;
using ViewModels.Application.Advanced.Antivirus;
using ViewModels.Application.Advanced.Antivirus.AlwaysAllowed;
using ViewModels.Application.Advanced.Antivirus.FileTypesToWatch;
using ViewModels.Application.Advanced.Antivirus.IgnoredItems;
using ViewModels.Application.Advanced.Antivirus.Quarantine;
using ViewModels.Application.Advanced.Email;
using ViewModels.Application.Advanced.Email.EmailFilters;
using ViewModels.Application.Advanced.Firewall.ManageExceptions.Gateways;
using ViewModels.Application.Advanced.Firewall.ManageNetworks;
using ViewModels.Application.Advanced.Firewall.ManageWebsites;
using ViewModels.Application.Advanced.Privacy.HistoryCleaner;
using ViewModels.Application.Advanced.Privacy.SecureFileEraser;
using ViewModels.Application.Advanced.Updates;
using ViewModels.Application.MyZENVIVIO.AccountInfo;
using ViewModels.Application.MyZENVIVIO.Support;
using ViewModels.Application.MyZENVIVIO.Theme;
using ViewModels.Application.Overview;
using ViewModels.Application.Overview.HealthReport;
using ViewModels.Application.Overview.ManageScheduledScans;
using ViewModels.Application.Overview.Scan;
using ViewModels.Application.Overview.Timeline;
using ViewModels.Application.ScanControl;
using Xunit;
using ZENVIVIO.Consumer.Schemas.APConfig;
using ZENVIVIO.Consumer.Schemas.EmailAVConfig;
using ZENVIVIO.Consumer.Schemas.FirewallConfig;
using ZENVIVIO.Consumer.Schemas.HistoryCleaner;
using ZENVIVIO.Consumer.Schemas.NVPairs;
using ZENVIVIO.Consumer.Schemas.ScanConfig;
using ZENVIVIO.Consumer.Schemas.ScanResults;
using ZENVIVIO.Consumer.Schemas.WebFilterConfig;
using Zenvivio.ObjectModel.Interop.NorveLin;
using CleanerFile = ZENVIVIO.Consumer.Schemas.HistoryCleaner.File;
using File = System.IO.File;
using RegistrationStatus = DataModel.Controllers.Registration.Status;

namespace Security.Tests
{
    /// <summary>
    /// Builds view models up as CompositionRoot.BuildUpViewModels does, on ModelHost's container.
    /// </summary>
    internal static class ViewModelJoin
    {
        private static readonly object gate = new object();
        private static IEventAggregator isolated;

        /// <summary>The exceptions the kept-off handlers threw (a WPF, WMI or shlwapi call).</summary>
        internal static readonly List<Exception> KeptOff = new List<Exception>();

        /// <summary>
        /// Unity's BuildUp fills the [Dependency] properties of an instance that already exists
        /// instead of creating one, which suits the view models' single Instance objects. The same
        /// object is returned so a test can build up and assign in one expression. Building up an
        /// instance again injects its dependencies again.
        /// </summary>
        internal static T BuildUp<T>(ModelHost host, T viewModel)
        {
            host.Unity.BuildUp(viewModel);
            return viewModel;
        }

        /// <summary>
        /// Builds the view model up with its own aggregator, which receives the scan events of the program's one:
        /// its handlers shorten paths through shlwapi, which fails here, and must not stop the handlers after them.
        /// </summary>
        internal static T BuildUpOnScanEvents<T>(ModelHost host, T viewModel)
        {
            // The child container registers the shared isolated aggregator as this build-up's
            // IEventAggregator. The generic type is inferred from Isolated's return type. Every
            // other dependency still resolves from ModelHost's container, and that container's own
            // aggregator registration is left untouched.
            host.Unity.CreateChildContainer().RegisterInstance(Isolated(host)).BuildUp(viewModel);
            return viewModel;
        }

        /// <summary>
        /// Detaches a handler a view model's constructor attached to a shared model, when the handler marshals onto
        /// the WPF dispatcher (not run here).
        /// </summary>
        internal static void Detach(object source, string eventName, object target, string handler)
        {
            // NonPublic is included so private handlers are found. GetMethod throws
            // AmbiguousMatchException when the name is overloaded. A missing name yields null,
            // which then makes CreateDelegate throw.
            var method = target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            // GetEvent with no binding flags finds public events only, so eventName must name a
            // public event of the source's runtime type.
            var evt = source.GetType().GetEvent(eventName);
            // A freshly created delegate compares equal to the one the constructor attached when
            // it has the same target and method. That equality is what lets RemoveEventHandler
            // find and remove the attached handler.
            evt.RemoveEventHandler(source, Delegate.CreateDelegate(evt.EventHandlerType, target, method));
        }

        /// <summary>
        /// Lazily creates the one aggregator that every BuildUpOnScanEvents call shares and wires
        /// it to the host's aggregator. The field is static, so the forwarding set up by the first
        /// caller's host is reused by every later call, whatever host those calls pass.
        /// </summary>
        private static IEventAggregator Isolated(ModelHost host)
        {
            // Without the lock, two first callers could each create an aggregator and each
            // subscribe forwarders, so every scan event would be republished twice.
            lock (gate)
            {
                if (isolated == null)
                {
                    isolated = new EventAggregator();
                    // Only these three events are forwarded: scan progress, scan progress state
                    // and cleaner progress. Any other event a view model built up this way
                    // subscribes to on the isolated aggregator is never published to it.
                    Forward<ScanProgressEvent, ScanProgress>(host.Aggregator, isolated);
                    Forward<ScanProgressStateEvent, ScanProgressState>(host.Aggregator, isolated);
                    Forward<CleanerProgressEvent, CleanerProgress>(host.Aggregator, isolated);
                }
                return isolated;
            }
        }

        /// <summary>
        /// TEvent must have a parameterless constructor because Prism's GetEvent&lt;TEvent&gt;
        /// creates the event on first request in each aggregator. The CompositePresentationEvent
        /// constraint ties the payload type to Subscribe and Publish.
        /// </summary>
        private static void Forward<TEvent, TPayload>(IEventAggregator from, IEventAggregator to)
            where TEvent : CompositePresentationEvent<TPayload>, new()
        {
            // Subscribes on the program's aggregator with Prism's default options, so the
            // forwarder runs on the publishing thread. Each payload is republished unchanged onto
            // the isolated aggregator.
            from.GetEvent<TEvent>().Subscribe(p =>
            {
                try
                {
                    // Republishing runs the isolated view models' handlers, and those are the
                    // calls that fail under Mono.
                    to.GetEvent<TEvent>().Publish(p);
                }
                catch (Exception e)
                {
                    // The catch stops a failing handler's exception from leaving the program
                    // aggregator's Publish, where it would stop the subscribers after the
                    // forwarder. The list is locked because publishes can arrive on other threads.
                    lock (KeptOff)
                        KeptOff.Add(e);
                }
            });
        }
    }

    /// <summary>
    /// Constructor injection of ModelHost on a class with no fixture interface means ModelHost is
    /// this collection's fixture. Every test class in the collection therefore shares one host and
    /// its singletons, and xunit runs those classes one after another rather than in parallel.
    /// </summary>
    [Collection("Models")]
    public sealed class ScanViewModelTests
    {
        private readonly ModelHost host;

        public ScanViewModelTests(ModelHost host)
        {
            this.host = host;
        }

        /// <summary>A custom scan from the custom scan screen, seen on the scan card, then its results.</summary>
        [Fact]
        public void ACustomScanFromItsScreenRunsOnTheCardAndItsThreatsCanBeCleaned()
        {
            // NewFolder gives each test its own directory on the host, so a scan of this folder
            // sees only the one file written here.
            var folder = host.NewFolder("vm-scan");
            var infected = Path.Combine(folder, "infected.txt");
            File.WriteAllText(infected, "x " + ModelHost.ThreatText + " x");

            // The card is the only view model here built on the isolated aggregator, because its
            // scan progress handlers shorten paths and fail. The other three screens are built on
            // the host's own container.
            var card = ViewModelJoin.BuildUpOnScanEvents(host, ScanViewModel.Instance);
            var custom = ViewModelJoin.BuildUp(host, CustomScanViewModel.Instance);
            var results = ViewModelJoin.BuildUp(host, ScanResultsViewModel.Instance);
            var report = ViewModelJoin.BuildUp(host, ScanReportViewModel.Instance);
            // The flag is set when any property change finds the card scanning or in the ScanFiles
            // state. It stays true after the scan ends, so a run shorter than the polling still
            // counts.
            var scanningSeen = false;
            var started = DateTime.MaxValue;
            PropertyChangedEventHandler onCard = (o, e) => { if (card.IsScanning || card.State == State.ScanFiles) scanningSeen = true; };
            card.PropertyChanged += onCard;

            // The locations list saves the custom scan's paths as it changes.
            var paths = (BindingList<string>)custom.Paths;
            // Clearing first removes locations left by earlier tests. The cast holds only while
            // Paths is a BindingList, whose changes the screen saves straight away.
            paths.Clear();
            ((BindingList<string>)custom.Paths).Add(folder);
            // The check reads the scan controller's configuration XML back, rather than the view
            // model, to prove the change reached the controller. Single also proves there is
            // exactly one custom scan setting.
            var stored = XmlUtils.Deserialize<ScanConfig>(ScanControl.Instance.Configuration).ScanSettings.Single(s => s.ScanType == (uint)ScanType.Custom);
            Assert.Equal(folder, Assert.Single(stored.PathsToScan).Path);
            Assert.True(stored.PathsToScanEnabled, "paths enabled");
            // A location that is in the list can be deleted.
            Assert.True(custom.DeleteLocation.CanExecute(folder), "delete location");

            try
            {
                // The scanner is shared with the other tests' scans; a scan starts once it is free.
                ModelHost.WaitFor(() => custom.Scan.CanExecute(null), "the scanner to be free");
                // The last results' scan GUID is captured before starting, so a later wait can
                // tell this scan's results from a previous test's scan that found the same threat.
                var before = ScanGuid();
                // The start time is set two seconds early, which gives slack for a report date
                // stamped at or just before Execute. MaxValue held until this point, so the report
                // wait cannot pass against an unset time.
                started = DateTime.Now.AddSeconds(-2);
                custom.Scan.Execute(null);
                // Both a new GUID and the threat's id on the results screen are required. Either
                // one alone could come from a stale or unrelated scan.
                ModelHost.WaitFor(() => ScanGuid() != before && results.Risks != null && results.Risks.Any(t => t.id == ModelHost.ThreatId), "the threat on the results screen");
                // Waiting for the card to leave ScanningStarted and stop scanning means the card's
                // handlers have seen the scan end before the handler is removed.
                ModelHost.WaitFor(() => !card.IsScanning && card.State != State.ScanningStarted, "the scan to end on the card");
            }
            finally
            {
                // The handler is removed in finally so the singleton card does not keep this
                // test's closure after a failed wait.
                card.PropertyChanged -= onCard;
            }

            Assert.True(scanningSeen, "the card showed the scan running");
            // The report is matched on date, type and a single detected trace, which ties it to
            // this scan of the one infected file.
            ModelHost.WaitFor(() => report.ScanDate >= started && report.ScanType == "Custom" && report.FileTracesDetected == 1, "the scan report");
            Assert.Equal(1u, report.FilesScanned);
            // The total must equal the sum of cookies, files, processes and registry items, so no
            // category is left out of it. The file count is 1 because the folder holds one file.
            Assert.Equal(report.TotalItemsScanned, report.CookiesScanned + report.FilesScanned + report.ProcessesScanned + report.RegistryItemsScanned);
            // The stand-in's licence server refuses every key, so quarantine actions stay blocked.
            Assert.False(results.CanPerformActions);

            // Clean runs even though quarantine actions are blocked, and success is judged by the
            // infected file disappearing from disk.
            results.Clean.Execute(null);
            ModelHost.WaitFor(() => !File.Exists(infected), "the cleaner to take the infected file");
        }

        /// <summary>
        /// A cleaned quick scan that found threats leads to the second layer, recommended on the card (the
        /// second scan dialog's Yes can then run) with the switch off, run as FullAfterQuick with it on.
        /// </summary>
        [Fact]
        public void ACleanedQuickScanWithThreatsRecommendsTheSecondLayerOrRunsIt()
        {
            var folder = host.NewFolder("second-layer");
            var card = ViewModelJoin.BuildUpOnScanEvents(host, ScanViewModel.Instance);
            var results = ViewModelJoin.BuildUp(host, ScanResultsViewModel.Instance);
            bool recommended = false, scanning = false;
            // The flags are OR-ed in, so a true seen at any property change sticks after the card
            // moves back to Idle.
            PropertyChangedEventHandler onCard = (o, e) => { recommended |= card.IsDeepScanRecommended; scanning |= card.IsScanning; };
            // The scan-path environment variable is saved here and restored in finally, so later
            // tests scan what they did before.
            var scanPath = Environment.GetEnvironmentVariable("NORVELIN_SCAN_PATH");
            // Writes a test threat into the folder and waits until the scanner is free. It then
            // starts a quick scan and waits until the new results can be cleaned and the card has
            // stopped. Finally it clears the scanning flag and cleans, so any scanning seen
            // afterwards belongs to a follow-up scan.
            Action quickScanCleaned = () =>
            {
                File.WriteAllText(Path.Combine(folder, "eicar.com"), ServiceJoin.Eicar);
                ModelHost.WaitFor(() => ControllerCommands.ScanCommands.Start.CanExecute(null), "the scanner to be free");
                var before = ScanGuid();
                ControllerCommands.ScanCommands.Start.Execute("Quick");
                ModelHost.WaitFor(() => ScanGuid() != before && results.CanClean && !card.IsScanning, "the quick scan's threat");
                // Clearing the flag before Clean discards the quick scan's own scanning
                // notifications. The second run's wait then depends only on a scan that starts
                // after the clean.
                scanning = false;
                results.Clean.Execute(null);
            };
            card.PropertyChanged += onCard;
            // The quick scan is pointed at this test's folder through the environment variable.
            Environment.SetEnvironmentVariable("NORVELIN_SCAN_PATH", folder);
            try
            {
                // With automatic second-layer scans off, a cleaned quick scan with threats should
                // only recommend the deep scan.
                AntivirusModel.Instance.AutoSecondLayerScan = false;
                quickScanCleaned();
                ModelHost.WaitFor(() => recommended && card.State == State.Idle, "the deep scan recommended");
                // The recommendation's Yes maps to ScanForProblems with "Full", and that command
                // becomes executable once the card is idle.
                ModelHost.WaitFor(() => ControllerCommands.ApplicationCommands.ScanForProblems.CanExecute("Full"), "the dialog's Yes");

                // Turning the switch on should make the same cleaned quick scan start a
                // FullAfterQuick scan by itself.
                AntivirusModel.Instance.AutoSecondLayerScan = true;
                ServiceJoin.ScanConfigurationEchoed();
                // The flag is reset so the later Assert.False covers only the second run.
                recommended = false;
                quickScanCleaned();
                // The follow-up scan is identified by the controller model's current scan type,
                // and the card must also have returned to Idle.
                ModelHost.WaitFor(() => scanning && ScanControlModel.Instance.CurrentScanType.Type == ScanType.FullAfterQuick && card.State == State.Idle, "the full scan after the quick one");
                Assert.False(recommended);
            }
            finally
            {
                card.PropertyChanged -= onCard;
                Environment.SetEnvironmentVariable("NORVELIN_SCAN_PATH", scanPath);
                // The switch is turned off again in finally so later tests' cleaned scans do not
                // start full scans.
                AntivirusModel.Instance.AutoSecondLayerScan = false;
            }
        }

        /// <summary>
        /// Returns the scan GUID of the last results, or null when there are no results or they are
        /// of another type. Null compares unequal to a real GUID, so the first scan after start-up
        /// is still detected.
        /// </summary>
        private static string ScanGuid()
        {
            var last = ScanResultsModel.Instance.Results as GARDAZOThreatEngineResults;
            return last == null ? null : last.summary.scanGUID;
        }

        /// <summary>Without paths a custom scan needs something else to look at.</summary>
        [Fact]
        public void ACustomScanWithoutLocationsNeedsCookiesRegistryOrProgramsToRun()
        {
            // Clearing the paths leaves nothing to scan but cookies, registry and running
            // programs.
            var custom = ViewModelJoin.BuildUp(host, CustomScanViewModel.Instance);
            ((BindingList<string>)custom.Paths).Clear();
            // A null location cannot be deleted.
            Assert.False(custom.DeleteLocation.CanExecute(null));

            custom.ScanCookies = false;
            custom.ScanRegistry = false;
            custom.ScanRunningPrograms = false;
            // No paths and all three other sources off leaves the scan with nothing to do, so it
            // cannot be executed.
            Assert.False(custom.Scan.CanExecute(null));

            // One source is enough to allow the scan once the scanner is free, and the switch is
            // saved into the custom scan's registry option at once.
            custom.ScanRegistry = true;
            ModelHost.WaitFor(() => custom.Scan.CanExecute(null), "the scan to be offered once the scanner is free");
            Assert.True(XmlUtils.Deserialize<ScanConfig>(ScanControl.Instance.Configuration).ScanSettings.Single(s => s.ScanType == (uint)ScanType.Custom).GARDAZO_OPT_SCAN_REGISTRY);
        }

        /// <summary>A scheduled scan added and removed through the list of scheduled scans.</summary>
        [Fact]
        public void AScheduledScanIsAddedEditedAndRemovedThroughItsList()
        {
            var list = ViewModelJoin.BuildUp(host, ManageScheduledScansViewModel.Instance);
            var before = list.Items.Count;

            // NewScheduledScan hands out an unsaved row, marked IsNew, that is not yet in the
            // list.
            var added = list.NewScheduledScan;
            Assert.True(added.IsNew);
            // An unnamed schedule cannot be saved, even with a valid time.
            Assert.False(added.SaveCommand.CanExecute(null), "a schedule needs a name");
            added.Name = "Nightly test scan";
            added.Hour = 2;
            added.Minute = 30;
            // Turning off every day but Sunday leaves a weekly schedule, so the stored flags
            // should show Sunday on and Monday off.
            foreach (var day in added.Days.Where(d => d.Day != DayOfWeek.Sunday))
                day.IsEnabled = false;
            Assert.True(added.SaveCommand.CanExecute(null));
            added.SaveCommand.Execute(null);

            var stored = Assert.Single(XmlUtils.Deserialize<ScanConfig>(ScanControl.Instance.Configuration).ScanSchedules, s => s.ScanScheduleName == "Nightly test scan");
            // Hour 2 and Minute 30 are stored as a zero-padded time: 2 and 30 become "02:30".
            Assert.Equal("02:30", stored.StartTime);
            Assert.True(stored.EnableSun);
            Assert.False(stored.EnableMon);
            // The list refreshes on its own after the save, so the count is polled rather than
            // read once.
            ModelHost.WaitFor(() => list.Items.Count == before + 1, "the new schedule in the list");

            // A second schedule may not take the same name.
            var other = list.NewScheduledScan;
            // The name differs from the saved one only in letter case, so the name check ignores
            // case. The IDataErrorInfo indexer then reports an error for Name.
            other.Name = "nightly TEST scan";
            Assert.NotNull(other["Name"]);
            Assert.False(other.SaveCommand.CanExecute(null));

            // The saved row is found by name in the list, and it is no longer new.
            var row = list.Items.Cast<ScheduledScanViewModel>().Single(s => s.Name == "Nightly test scan");
            Assert.False(row.IsNew);
            Assert.True(list.DeleteScheduledScan.CanExecute(row));
            // Deleting through the list removes the schedule from both the controller
            // configuration and the list, and the count returns to where it started.
            list.DeleteScheduledScan.Execute(row);
            Assert.DoesNotContain(XmlUtils.Deserialize<ScanConfig>(ScanControl.Instance.Configuration).ScanSchedules, s => s.ScanScheduleName == "Nightly test scan");
            Assert.Equal(before, list.Items.Count);
        }
    }

    [Collection("Models")]
    public sealed class AntivirusViewModelTests
    {
        private readonly ModelHost host;

        public AntivirusViewModelTests(ModelHost host)
        {
            this.host = host;
        }

        /// <summary>Quarantined items listed, and deleted through the chosen action.</summary>
        [Fact]
        public void QuarantinedItemsAreListedAndTheChosenActionIsCarriedOut()
        {
            var file = Path.Combine(host.NewFolder("vm-quarantine"), "vault.txt");
            File.WriteAllText(file, ModelHost.ThreatText);
            // The file is put into quarantine directly through the controller, and the returned
            // record's id identifies its row on the screen.
            var id = Quarantine.Instance.QuarantineFile(ModelHost.ThreatId, file).QuarantineId;

            var screen = QuarantineViewModel.Instance;
            // The screen is not built up. Its constructor's handler on the quarantine model
            // marshals onto the WPF dispatcher, so it is detached before the model changes again.
            ViewModelJoin.Detach(QuarantineModel.Instance, "CollectionChanged", screen, "CollectionChanged");
            // ToList takes a snapshot of the rows for the search.
            var rows = screen.Items.Cast<RiskViewModel>().ToList();
            var row = Assert.Single(rows, r => r.QuarantineId == id);

            // Every row starts without an action, so nothing can be carried out yet.
            Assert.False(screen.PerformActions.CanExecute(null));
            // Choosing Delete on one row is enough to enable PerformActions.
            row.AdviseType = DataModel.Controllers.Quarantine.RecommendedAction.Delete;
            Assert.True(screen.PerformActions.CanExecute(null));
            screen.PerformActions.Execute(null);

            // After the action runs, the quarantine model no longer holds a record with that id.
            Assert.False(QuarantineModel.Instance.HasRecords(r => r.quarantineId == id));
        }

        /// <summary>File types to watch: the user's own types are saved, blank and repeated ones are not.</summary>
        [Fact]
        public void FileTypesToWatchKeepTheUsersTypesAndRefuseBlankAndRepeatedOnes()
        {
            var screen = ViewModelJoin.BuildUp(host, FileExtensionViewModel.Instance);
            var custom = screen.CustomFileTypes;

            // AddNew creates a row that is only committed by the EndNew on the next line.
            // Committing is the step that saves it.
            var added = custom.AddNew();
            added.Extension = ".ZVT";
            ((ICancelAddNew)custom).EndNew(custom.IndexOf(added));
            Assert.Null(added.Error);
            // Extensions are stored without the leading dot and with their case kept: ".ZVT"
            // becomes "ZVT".
            ModelHost.WaitFor(() => Stored().Any(e => e.Extension == "ZVT"), "the new file type in the settings");
            Assert.Equal((uint)SBActiveProtection_FileExtensionSourceEnum.SBActiveProtection_FileExtensionSourceUser, Stored().Single(e => e.Extension == "ZVT").Source);

            // The list is read from the screen again rather than reusing the earlier reference, so
            // the next rows are added to the list the screen now exposes.
            custom = screen.CustomFileTypes;
            var repeated = custom.AddNew();
            // "zvt" matches the saved "ZVT" once the case is ignored, so it is flagged as a repeat
            // even without a dot.
            repeated.Extension = "zvt";
            Assert.NotNull(repeated.Error);
            var blank = custom.AddNew();
            Assert.NotNull(blank.Error);
            // Neither row is committed, and the two failing rows leave exactly one
            // case-insensitive match in the settings.
            Assert.Single(Stored(), e => string.Equals(e.Extension, "zvt", StringComparison.OrdinalIgnoreCase));

            var row = screen.CustomFileTypes.Single(i => i.Extension == "ZVT");
            // Removing the row deletes the extension from the settings straight away, without
            // waiting.
            screen.CustomFileTypes.Remove(row);
            Assert.DoesNotContain(Stored(), e => e.Extension == "ZVT");
        }

        /// <summary>Ignored items added and removed; always-allowed threats removed when unticked.</summary>
        [Fact]
        public void IgnoredAndAlwaysAllowedItemsAreKeptInTheScannerSettings()
        {
            var ignored = ViewModelJoin.BuildUp(host, IgnoredItemsViewModel.Instance);
            var folder = host.NewFolder("vm-ignored");

            // A new ignored item reports an error until it has a name.
            var row = (IgnoredItemViewModel)ignored.Items.AddNew();
            Assert.NotNull(row.Error);
            row.Name = folder;
            row.Type = UserKnownEntity.Folder;
            ((ICancelAddNew)ignored.Items).EndNew(ignored.Items.IndexOf(row));
            ServiceJoin.ScanConfigurationEchoed();
            // A folder is stored with a trailing backslash and Source 1.
            Assert.Contains(Known(), a => a.FilePath == folder + @"\" && a.Source == 1);

            ignored.Items.Remove(ignored.Items.Cast<IgnoredItemViewModel>().Single(i => i.Name == folder));
            ServiceJoin.ScanConfigurationEchoed();
            // Removal is polled because the settings may lag the list. StartsWith covers the
            // stored form with the backslash.
            ModelHost.WaitFor(() => !Known().Any(a => a.FilePath.StartsWith(folder)), "the ignored folder gone from the settings");

            var added = new DateTime(2026, 12, 13, 20, 0, 0);
            // Two entries share one threat id and differ by Source. The first date is written in
            // the invariant culture, the second in the current culture.
            ScanControlModel.Instance.IgnoredThreats = new List<ScanConfigIgnoredThreatsIgnoredThreat>
            {
                new ScanConfigIgnoredThreatsIgnoredThreat { Id = ModelHost.ThreatId, ThreatName = "Test.ModelThreat", CategoryName = "Test File", DateTimeAdded = added.ToString(CultureInfo.InvariantCulture), Source = 1 },
                new ScanConfigIgnoredThreatsIgnoredThreat { Id = ModelHost.ThreatId, ThreatName = "Test.ModelThreat", CategoryName = "Test File", DateTimeAdded = DateTime.Now.ToString(), Source = 2 }
            };
            // The screen is built up after the threats are set, so it lists both entries.
            var allowed = ViewModelJoin.BuildUp(host, AlwaysAllowedViewModel.Instance);
            // Every row starts ticked, so there is nothing to carry out.
            Assert.False(allowed.PerformActions.CanExecute(null));
            allowed.Items.Cast<AlwaysAllowRiskViewModel>().Single(t => t.Source == 2).KeepAllowed = false;
            Assert.True(allowed.PerformActions.CanExecute(null));
            var culture = Thread.CurrentThread.CurrentCulture;
            // The save runs under en-US and the check below parses under de-DE. The assertion
            // therefore holds only if the kept date is written in a form both cultures read as the
            // same value, not in the current culture's month and day order.
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-US");
            try
            {
                allowed.PerformActions.Execute(null);
            }
            finally
            {
                // The thread's culture is restored in finally so later tests format as before.
                Thread.CurrentThread.CurrentCulture = culture;
            }
            // The kept threat's date reads back under another date format.
            var kept = ScanControlModel.Instance.IgnoredThreats.Single();
            // Only the Source 1 entry is kept, and its time must survive the round trip unchanged.
            Assert.Equal(added, DateTime.Parse(kept.DateTimeAdded, CultureInfo.GetCultureInfo("de-DE")));

            // Unticking the last entry and carrying out the action empties the stored list.
            allowed.Items.Cast<AlwaysAllowRiskViewModel>().Single().KeepAllowed = false;
            allowed.PerformActions.Execute(null);
            Assert.Empty(XmlUtils.Deserialize<ScanConfig>(ScanControl.Instance.Configuration).IgnoredThreats.IgnoredThreat);
        }

        /// <summary>
        /// The antivirus page's scanner and web filter settings (its antivirus model reads the battery through
        /// WMI, which Mono lacks; the other dependencies are set as the container sets them).
        /// </summary>
        [Fact]
        public void AntivirusPageSettingsReachTheScannerAndRestoreItsDefaults()
        {
            // The page is used without BuildUp, and its three model properties are set by hand to
            // the same singletons the container would inject.
            var page = AntivirusViewModel.Instance;
            page.RegistrationModel = RegistrationModel.Instance;
            page.ScanControlModel = ScanControlModel.Instance;
            page.WebFilterModel = WebFilterModel.Instance;

            // Toggling the current value guarantees a real change, which is saved at once as the
            // find-low-risk option.
            page.IncludeLowRiskPrograms = !ScanControlModel.Instance.IncludeLowRiskPrograms;
            Assert.Equal(page.IncludeLowRiskPrograms, XmlUtils.Deserialize<ScanConfig>(ScanControl.Instance.Configuration).GARDAZO_OPT_FIND_LOW_RISK);

            // Without a valid key active protection cannot be turned on here.
            Assert.False(page.CanEnableActiveProtection);
            Assert.False(page.CanExecuteEnableActiveProtection());

            // A non-default value is set first so the restore has something to undo. The expected
            // value comes from a freshly constructed ScanConfig rather than a fixed number.
            ScanControlModel.Instance.DaysToKeepHistoryAndEventItems = 7;
            page.RestoreCommand.Execute(null);
            Assert.Equal(new ScanConfig().DaysToKeepHistoryAndEventItems, XmlUtils.Deserialize<ScanConfig>(ScanControl.Instance.Configuration).DaysToKeepHistoryAndEventItems);
        }

        private static List<ScanConfigKnownAppsKnownApp> Known()
        {
            return XmlUtils.Deserialize<ScanConfig>(ScanControl.Instance.Configuration).KnownApps.KnownApp;
        }

        /// <summary>
        /// A configuration without a user extensions element yields an empty list, so callers can
        /// use Any, Single and DoesNotContain without null checks.
        /// </summary>
        private static List<APConfigUserExtensionsUserExtension> Stored()
        {
            var config = XmlUtils.Deserialize<APConfig>(ActiveProtection.Instance.Configuration);
            return config.UserExtensions == null ? new List<APConfigUserExtensionsUserExtension>() : config.UserExtensions.UserExtension;
        }
    }

    [Collection("Models")]
    public sealed class SettingsViewModelTests
    {
        private readonly ModelHost host;

        public SettingsViewModelTests(ModelHost host)
        {
            this.host = host;
        }

        /// <summary>E-mail settings and filters; a filter row with a blank address is not saved.</summary>
        [Fact]
        public void EmailSettingsAndFiltersAreSavedAndABlankAddressIsLeftOut()
        {
            var page = ViewModelJoin.BuildUp(host, EmailViewModel.Instance);
            // The inbound port is saved on the monitor whose protocol value is 1.
            page.InboundPort = 1995;
            Assert.Equal(1995u, XmlUtils.Deserialize<EmailConfig>(EmailAV.Instance.Configuration).Monitors.Single(m => m.ProtocolEnum == 1).Port);

            // Spam filtering needs a valid licence; the refused key leaves it as it was.
            Assert.False(page.CanEnableEmailAV);
            // The toggle is attempted but not kept, so the property reads back as before.
            var spam = page.IsSpamFilteringEnabled;
            page.IsSpamFilteringEnabled = !spam;
            Assert.Equal(spam, page.IsSpamFilteringEnabled);

            var filters = ViewModelJoin.BuildUp(host, EmailFiltersViewModel.Instance);
            var before = Addresses().Count;
            // A row committed with no address shows an error and is not saved.
            var blank = (AddressViewModel)filters.Items.AddNew();
            ((ICancelAddNew)filters.Items).EndNew(filters.Items.IndexOf(blank));
            Assert.NotNull(blank.Error);
            // Changing another field of the blank row still saves nothing. The count stays the
            // same and no empty address is stored.
            blank.IsAllowed = true;
            Assert.Equal(before, Addresses().Count);
            Assert.DoesNotContain(Addresses(), a => string.IsNullOrEmpty(a.Address));

            // Once the address is filled in, the error clears and the row is saved with the
            // Allowed flag set earlier.
            blank.Address = "pal@example.org";
            Assert.Null(blank.Error);
            var address = Assert.Single(Addresses(), a => a.Address == "pal@example.org");
            Assert.True(address.Allowed);

            // Removing the row deletes the address, and the count returns to where it started.
            filters.Items.Remove(blank);
            Assert.DoesNotContain(Addresses(), a => a.Address == "pal@example.org");
            Assert.Equal(before, Addresses().Count);
        }

        /// <summary>Automatic definition updates switched off and on from the updates page.</summary>
        [Fact]
        public void AutomaticUpdatesSwitchTheDefinitionUpdateInterval()
        {
            var page = ViewModelJoin.BuildUp(host, UpdatesViewModel.Instance);

            // Turning automatic updates off stores an interval of 0 and disables the definition
            // model.
            page.UpdatesAutomatically = false;
            Assert.Equal(0u, ThreatDefinitionModel().UpdateInterval);
            Assert.False(ThreatDefinitionModel().IsEnabled);

            // Turning automatic updates back on selects six hours on the page, stored as 6, so
            // intervals are kept in hours.
            page.UpdatesAutomatically = true;
            Assert.Equal(DataModel.Controllers.ThreatDefinition.UpdateIntervalEnum.SixHours, page.DefinitionsUpdateInterval);
            Assert.Equal(6u, ThreatDefinitionModel().UpdateInterval);

            // Patch updates need a valid licence.
            Assert.False(page.CanEnableSoftwarePatchUpdates);
        }

        /// <summary>The definition update page follows an applied update and sets the update interval.</summary>
        [Fact]
        public void TheDefinitionUpdatePageFollowsAnAppliedUpdate()
        {
            var page = ViewModelJoin.BuildUp(host, ThreatDefinitionUpdateViewModel.Instance);
            // The page must start on the definition model's current version.
            var version = ThreatDefinitionModel().Version.Version;
            Assert.Equal(version, page.Version);

            var update = Path.Combine(host.NewFolder("vm-update"), "update.def");
            // The update file names a version one higher than the current one and carries a single
            // threat line.
            File.WriteAllText(update, "version=" + (version + 1) + "\nthreat=9003|Test.PageThreat|Test File|ZENVIVIO-PAGE-TEST-THREAT\n");
            // The update is applied synchronously, but the page learns of it later, so its version
            // is polled.
            ThreatDefinition.Instance.ApplyThreatUpdateBlocking(update);
            ModelHost.WaitFor(() => page.Version == version + 1, "the new version on the page");
            // DefinitionsVersion is the version number in its plain ToString form.
            Assert.Equal((version + 1).ToString(), page.DefinitionsVersion);

            // Daily is stored as 24, in hours.
            page.UpdateInterval = DataModel.Controllers.ThreatDefinition.UpdateIntervalEnum.Daily;
            Assert.Equal(24u, ThreatDefinitionModel().UpdateInterval);
            page.CheckDefinitionsOnStartup = false;
            // The global ResetToDefaults command brings startup checks back to on, on both the
            // page and the model.
            Commands.ViewCommands.ResetToDefaults.Execute(null);
            Assert.True(page.CheckDefinitionsOnStartup);
            Assert.True(ThreatDefinitionModel().CheckDefinitionsOnStartup);
        }

        /// <summary>Websites the web filter lets through; malformed and repeated ones are not saved.</summary>
        [Fact]
        public void ManagedWebsitesAreSavedAsDomainsAndMalformedOrRepeatedOnesAreRefused()
        {
            var screen = ViewModelJoin.BuildUp(host, ManageWebsitesViewModel.Instance);
            var items = screen.Items;

            var site = (WebsiteExceptionViewModel)items.AddNew();
            // A full URL is reduced to its bare domain once the row is committed, with the scheme,
            // the www prefix and the path removed.
            site.Domain = "http://www.example.org/page";
            ((ICancelAddNew)items).EndNew(items.IndexOf(site));
            Assert.Equal("example.org", site.Domain);
            // The saved exception is marked as one the user added.
            ModelHost.WaitFor(() => Exceptions().Any(e => e.Domain == "example.org" && e.UserException), "the website in the web filter settings");

            items = screen.Items;
            var repeated = (WebsiteExceptionViewModel)items.AddNew();
            // The domain differs from the saved one only in case, so the repeat check ignores
            // case.
            repeated.Domain = "EXAMPLE.org";
            Assert.NotNull(repeated.Error);
            var malformed = (WebsiteExceptionViewModel)items.AddNew();
            // Text with spaces is not a domain and is refused.
            malformed.Domain = "not a site";
            Assert.NotNull(malformed.Error);
            Assert.Single(Exceptions(), e => string.Equals(e.Domain, "example.org", StringComparison.OrdinalIgnoreCase));

            // First is used because only the domain identifies the row to remove.
            screen.Items.Remove(screen.Items.Cast<WebsiteExceptionViewModel>().First(i => i.Domain == "example.org"));
            Assert.DoesNotContain(Exceptions(), e => e.Domain == "example.org");
        }

        private static List<EmailConfigAllowedAddress> Addresses()
        {
            return XmlUtils.Deserialize<EmailConfig>(EmailAV.Instance.Configuration).AllowedAddresses;
        }

        /// <summary>
        /// Reads the website exceptions back from the web filter controller's configuration XML.
        /// </summary>
        private static List<WebConfigBadUrlBlockingExceptionsBadUrlBlockingException> Exceptions()
        {
            return XmlUtils.Deserialize<WebConfig>(Services.Controllers.Firewall.WebFilter.WebFilter.Instance.Configuration).BadUrlBlockingExceptions.BadUrlBlockingException;
        }

        private static Models.Controllers.ThreatDefinition.ThreatDefinitionModel ThreatDefinitionModel()
        {
            return Models.Controllers.ThreatDefinition.ThreatDefinitionModel.Instance;
        }
    }

    [Collection("Models")]
    public sealed class PrivacyAndSupportViewModelTests
    {
        private readonly ModelHost host;

        public PrivacyAndSupportViewModelTests(ModelHost host)
        {
            this.host = host;
        }

        /// <summary>The history cleaner cleans the programs chosen on its screen only.</summary>
        [Fact]
        public void TheHistoryCleanerCleansTheChosenProgramsOnly()
        {
            var folder = host.NewFolder("vm-cleaner");
            // Two files are created: the first cleaner's pattern should match the first, and the
            // second cleaner names the second.
            File.WriteAllText(Path.Combine(folder, "trace-1.tmp"), "x");
            File.WriteAllText(Path.Combine(folder, "keep.txt"), "x");
            var cleaners = new Cleaners();
            // Only cleaner 11 has a DisplayName, which the screen shows as the row's Name.
            cleaners.Cleaner.Add(new CleanersCleaner { Id = 11, Name = "ScreenTraces", DisplayName = "Screen traces", Category = "Files", Files = { new CleanerFile { Path = folder, File1 = "trace{FileNames}.tmp" } } });
            cleaners.Cleaner.Add(new CleanersCleaner { Id = 12, Name = "OtherTraces", Category = "Files", Files = { new CleanerFile { Path = folder, File1 = "keep.txt" } } });
            var definitions = Path.Combine(host.Install, "Definitions");
            Directory.CreateDirectory(definitions);
            // The definitions are written as XML into the install's Definitions folder, where the
            // history cleaner file is read from.
            File.WriteAllText(Path.Combine(definitions, "HistoryCleaner.xml"), XmlUtils.Serialize(cleaners));
            // Publishing a finished definition merge lets the models that follow merges take up
            // the new cleaner file.
            host.Aggregator.GetEvent<Events.ThreatDefinition.MergeEvent>().Publish(new DataModel.Controllers.ThreatDefinition.Merge { Status = DataModel.Controllers.ThreatDefinition.Status.Done });

            var screen = ViewModelJoin.BuildUp(host, HistoryCleanerViewModel.Instance);
            // Setting false before true makes the second assignment a real change of the filter.
            screen.ShowInstalledProgramsOnly = false;
            screen.ShowInstalledProgramsOnly = true;
            foreach (var cleaner in screen.Cleaners)
                cleaner.IsSelected = cleaner.Id == 11;
            Assert.Equal("Screen traces", screen.Cleaners.Single(c => c.Id == 11).Name);

            Assert.True(screen.Clean.CanExecute(null));
            screen.Clean.Execute(null);
            ModelHost.WaitFor(() => !screen.IsCleaning, "the clean to finish");

            // Only keep.txt remains, so the clean touched the chosen cleaner's files and nothing
            // else.
            Assert.Equal(new[] { "keep.txt" }, Directory.GetFiles(folder).Select(Path.GetFileName));
        }

        /// <summary>The secure file eraser lists what exists, once (erasing: HistoryAndToolTests).</summary>
        [Fact]
        public void TheSecureFileEraserListsExistingPathsOnce()
        {
            var screen = SecureFileEraserViewModel.Instance;
            var file = Path.Combine(host.NewFolder("vm-eraser"), "secret.txt");
            File.WriteAllText(file, "secret");

            // With no files listed, erasing cannot be executed.
            Assert.False(screen.EraseFiles.CanExecute(null));
            screen.AddFile.Execute(file);
            screen.AddFile.Execute(file);
            // Adding the same file twice and adding a file that does not exist leave exactly one
            // entry.
            screen.AddFile.Execute(Path.Combine(Path.GetDirectoryName(file), "missing.txt"));
            Assert.Equal(new[] { file }, screen.Files);

            screen.RemoveFile.Execute(file);
            Assert.Empty(screen.Files);
        }

        /// <summary>The account page and the change product key window with the refused key.</summary>
        [Fact]
        public void TheAccountShowsTheRefusedKeyAndANewKeyCannotBeSaved()
        {
            var account = ViewModelJoin.BuildUp(host, AccountInfoViewModel.Instance);
            // The account page shows the refused key as Invalid.
            Assert.Equal(RegistrationStatus.Invalid, account.RegistrationStatus);
            Assert.False(account.IsRegistrationCodeValid, "the refused key");

            var change = ViewModelJoin.BuildUp(host, ChangeProductKeyViewModel.Instance);
            // An empty key cannot be saved.
            Assert.False(change.SaveProductKey.CanExecute(null));
            foreach (var part in change.RegistrationCode)
                part.KeyPart = "ABCDE";

            // The full key is checked with the licence server, which answers no.
            Assert.True(change.IsRegistrationCodeVerified, "the key was checked");
            // NotEqual(true) accepts both false and an unset result, so it checks only that the
            // key was not accepted.
            Assert.NotEqual(true, change.IsRegistrationCodeValid);
            Assert.False(change.SaveProductKey.CanExecute(null));

            change.DiscardChanges.Execute(null);
            // Discarding clears every part of the key to empty and leaves the registration status
            // as it was.
            Assert.All(change.RegistrationCode, p => Assert.Equal(string.Empty, p.KeyPart));
            Assert.Equal(RegistrationStatus.Invalid, RegistrationModel.Instance.RegistrationStatus);
        }

        /// <summary>Support tools set the service's log level and pack a diagnostics file; the theme is kept.</summary>
        [Fact]
        public void SupportToolsSetTheLogLevelAndPackTheLogsAndTheThemeIsKept()
        {
            // The composition root registers the service's logger with the controllers.
            var logger = Services.Controllers.Logger.Logger.Instance;
            var tools = SupportToolsViewModel.Instance;
            // A child container adds the logger for the tools only, so ModelHost's container keeps
            // its own registrations.
            host.Unity.CreateChildContainer().RegisterInstance<Interfaces.ILogger>(logger).BuildUp(tools);

            // Each log level set on the tools reaches the logger itself, checked in both
            // directions.
            tools.LogLevel = SBLogger_LogLevelEnum.SBLogger_LogLevelVerbose;
            Assert.Equal(SBLogger_LogLevelEnum.SBLogger_LogLevelVerbose, logger.LogLevel);
            tools.LogLevel = SBLogger_LogLevelEnum.SBLogger_LogLevelError;
            Assert.Equal(SBLogger_LogLevelEnum.SBLogger_LogLevelError, logger.LogLevel);
            // A line is written so the log file the diagnostics pack has content.
            logger.Log(SBLogger_LogLevelEnum.SBLogger_LogLevelError, "Tests", "SupportTools", "a line for the diagnostics");

            Assert.True(tools.RunDiagnostics.CanExecute(null));
            tools.RunDiagnostics.Execute(null);
            // Diagnostics run in the background. The wait ends once the tools report they are done
            // and hold the packed file's path.
            ModelHost.WaitFor(() => !tools.IsRunningDiagnostics && tools.DiagnosticsFile != null, "the diagnostics file");
            // A zip file names each entry in plain text.
            var packed = System.Text.Encoding.UTF8.GetString(File.ReadAllBytes(tools.DiagnosticsFile));
            // A zip file starts with the bytes "PK", and the entry name check that follows finds
            // the log file inside.
            Assert.StartsWith("PK", packed);
            Assert.Contains(Path.GetFileName(logger.LogFilePath), packed);

            var theme = ThemeViewModel.Instance;
            var before = theme.CurrentTheme;
            // An unknown theme name is refused, and the current theme stays.
            theme.CurrentTheme = "Unknown";
            Assert.Equal(before, theme.CurrentTheme);
            // The theme is switched to one that differs from the current one, so the change is
            // real.
            theme.CurrentTheme = before == "Dark" ? "Green" : "Dark";
            var preferences = ZENVIVIO.ViewModels.Infrastructure.UserPreferencesCache.Instance;
            // The cached preferences are set to null before reading, so the check reads
            // preferences that carry the theme the change saved.
            preferences.Preferences = null;
            Assert.Equal(theme.CurrentTheme, preferences.Preferences.CurrentTheme);
            // The theme is set back so later tests see the theme they started with.
            theme.CurrentTheme = before;
        }
    }

    [Collection("Models")]
    public sealed class OverviewViewModelTests
    {
        private readonly ModelHost host;

        public OverviewViewModelTests(ModelHost host)
        {
            this.host = host;
        }

        /// <summary>The health report follows the check list; the main window names the most pressing problem.</summary>
        [Fact]
        public void TheHealthReportAndTheMainWindowFollowTheCheckList()
        {
            // The premium build counts the patches of its patch model, here on the patch controller itself.
            host.Unity.CreateChildContainer()
                .RegisterInstance<Interfaces.PatchManagement.IPatchManagement>(Services.Controllers.PatchManagement.PatchManagement.Instance)
                .BuildUp(Models.Controllers.PatchManagement.PatchManagementModel.Instance);
            // The health report must have initialised during BuildUp.
            var report = ViewModelJoin.BuildUp(host, HealthReportDetailsViewModel.Instance);
            Assert.True(report.IsInitialized);
            // The refused key makes the registration not valid for the health report.
            var checkList = Models.Application.HealthReportCheckList.Instance;
            Assert.Equal(checkList.IsEmailProtectionEnabled, report.IsEmailProtectionOn);
            Assert.Equal(checkList.IsThreatDefinitionsUpToDate, report.AreThreatDefinitionsCurrent);
            // The report may only be safe and protected when updates are explicitly not in error.
            Assert.False(report.IsSafeAndProtected && report.AreUpdatesInError != false);

            var main = ViewModelJoin.BuildUp(host, MainViewModel.Instance);
            // The tooltip is null exactly when there are no problems.
            Assert.Equal(main.Problems.Count == 0, main.StatusTooltip == null);
            // Active protection that is off and not in error must appear as a problem keyed by the
            // resource text.
            if (!checkList.IsActiveProtectionEnabled && !checkList.IsActiveProtectionInError)
                Assert.Contains(main.Problems, p => p.Key == ViewModelsResources("ActiveProtectionIsOff"));

            var overview = ViewModelJoin.BuildUp(host, OverviewViewModel.Instance);
            Assert.Equal(Models.Application.Overview.OverviewModel.Instance.Status, overview.Status);

            // The active space points at this install's page; wininet is not here to reach it.
            var space = ViewModelJoin.BuildUp(host, ViewModels.Application.Overview.ActiveSpace.ActiveSpaceViewModel.Instance);
            // The URL carries the numeric value of the Invalid registration status.
            Assert.Contains("status=" + (int)RegistrationStatus.Invalid, space.Url);
            Assert.False(space.IsAvailable);
        }

        /// <summary>The timeline totals come from the service's count files and follow their changes.</summary>
        [Fact]
        public void TheTimelineTotalsFollowTheServicesCountFiles()
        {
            var timeline = TimelineViewModel.Instance;
            // The timeline's model handler marshals onto the dispatcher, so it is detached before
            // any events arrive.
            ViewModelJoin.Detach(SystemEventModel.Instance, "CollectionChanged", timeline, "SystemEventModelCollectionChanged");
            // The count files are written before BuildUp so the first read finds them. Here 2 and
            // 3 cleaned plus 4 blocked make a total of 9.
            Service.SetPrivateConfig(ViewModelsResources("ScanCleanedCountFileName"), Counts(2, 3));
            Service.SetPrivateConfig(ViewModelsResources("ActiveProtectionBlockedCountFileName"), Counts(4));
            ViewModelJoin.BuildUp(host, timeline);

            // The totals are read asynchronously, so the first value is polled.
            ModelHost.WaitFor(() => timeline.TotalProtectedFromCount == 9, "the totals read from the count files");
            Assert.Equal(5, timeline.CleanCount);
            Assert.Equal(4, timeline.ActiveProtectionCleanCount);

            // The service announces a changed count file.
            Service.SetPrivateConfig(ViewModelsResources("ScanCleanedCountFileName"), Counts(10));
            // Rewriting the cleaned file with 10 gives 10 plus 4 blocked, a total of 14, with no
            // new BuildUp.
            ModelHost.WaitFor(() => timeline.TotalProtectedFromCount == 14, "the changed count");
        }

        private static Services.Controllers.Service.Service Service
        {
            get { return Services.Controllers.Service.Service.Instance; }
        }

        /// <summary>
        /// Serialises the values as name-value pairs named count0, count1 and so on. For example,
        /// Counts(2, 3) gives count0 set to "2" and count1 set to "3".
        /// </summary>
        private static string Counts(params long[] values)
        {
            var pairs = new NVPairs();
            for (var i = 0; i < values.Length; i++)
                pairs.NVPair.Add(new NVPairsNVPair { Name = "count" + i, Value = values[i].ToString() });
            return XmlUtils.Serialize(pairs);
        }

        internal static string ViewModelsResources(string name)
        {
            // Resource text is read from the view models' assembly, so the expectations follow
            // whatever those resources contain.
            return new System.Resources.ResourceManager("ViewModels.Properties.Resources", typeof(MainViewModel).Assembly).GetString(name);
        }
    }

    [Collection("Models")]
    public sealed class FirewallViewModelTests
    {
        private readonly ModelHost host;

        public FirewallViewModelTests(ModelHost host)
        {
            this.host = host;
        }

        /// <summary>The edition without a valid key stays behind the gate that keeps the premium screens out.</summary>
        [Fact]
        public void ThePremiumScreensStayBehindTheEditionGate()
        {
            Assert.True(Product.Utils.IsPremiumBuildSku);
            Assert.False(Product.Utils.IsPremiumSku(ServiceModel.Instance.Sku));
            // This build is the premium build, but the service's SKU is not premium, so the
            // container hands out NullFirewall.
            Assert.IsType<Services.Controllers.Firewall.NullFirewall>(host.Unity.Resolve<Interfaces.Firewall.IFirewall>());
        }

        /// <summary>Networks and gateways edited through their screens on the firewall's own controller.</summary>
        [Fact]
        public void NetworkZonesAndGatewaysAreEditedThroughTheirScreens()
        {
            var firewall = Services.Controllers.Firewall.Firewall.Instance;
            // A child container registers the real firewall controller. The firewall model and
            // screens built up on it edit a real configuration while ModelHost's container keeps
            // NullFirewall.
            var premium = host.Unity.CreateChildContainer().RegisterInstance<Interfaces.Firewall.IFirewall>(firewall);
            premium.BuildUp(FirewallModel.Instance);

            var trusted = TrustedZonesViewModel.Instance;
            premium.BuildUp(trusted);
            // A new trusted zone, as the list's NewZone makes it (on the first adapter the firewall knows).
            var zone = new ZoneViewModel(FirewallModel.Instance, new FirewallConfigZonesZone { Trusted = true, AdapterId = "adapter-1", Address = new Address { AddressEnabled = true, AddressName = string.Empty } });
            // The new zone is trusted, so the add-trusted title is shown.
            Assert.Equal(ViewModelsResources("AddTrustedWindowTitle"), zone.WindowTitle);
            Assert.False(zone.SaveCommand.CanExecute(null));
            zone.Name = "Lab network";
            zone.IPStart = "192.168.7.1";
            // A mask whose set bits are not contiguous is reported as an error on SubnetMask.
            zone.SubnetMask = "255.255.0.255";
            Assert.NotNull(zone["SubnetMask"]);
            zone.SubnetMask = "255.255.255.0";
            // With a name, a start address and a valid mask, the zone can be saved. The save
            // writes a trusted zone into the firewall's configuration.
            Assert.True(zone.SaveCommand.CanExecute(null));
            zone.SaveCommand.Execute(null);
            var stored = Assert.Single(XmlUtils.Deserialize<FirewallConfig>(firewall.Configuration).Zones.Zone, z => z.Address.AddressName == "Lab network");
            Assert.True(stored.Trusted);
            Assert.Equal("255.255.255.0", stored.Address.SubnetMask);

            var gateways = GatewayViewModel.Instance;
            premium.BuildUp(gateways);
            var gateway = gateways.NewGateway;
            gateway.Name = "router";
            gateway.Description = "lab router";
            gateway.MacAddress = "0a:1b:2c:3d:4e:5f";
            // A lower-case, colon-separated MAC address is normalised to upper case with dashes.
            Assert.Equal("0A-1B-2C-3D-4E-5F", gateway.MacAddress);
            Assert.True(gateway.SaveCommand.CanExecute(null));
            gateway.SaveCommand.Execute(null);
            Assert.Contains(FirewallModel.Instance.GatewayExceptions, g => g.Address == "0A-1B-2C-3D-4E-5F");

            var again = gateways.NewGateway;
            again.Name = "copy";
            again.Description = "same address";
            again.MacAddress = "0A-1B-2C-3D-4E-5F";
            // A second gateway with the same MAC address cannot be saved.
            Assert.False(again.SaveCommand.CanExecute(null));
            // The gateway and zone are removed so later tests see the firewall configuration
            // without them.
            FirewallModel.Instance.RemoveGateway("0A-1B-2C-3D-4E-5F");
            FirewallModel.Instance.RemoveZone(FirewallModel.Instance.Zones.Single(z => z.Address.AddressName == "Lab network"));
        }

        private static string ViewModelsResources(string name)
        {
            return OverviewViewModelTests.ViewModelsResources(name);
        }
    }
}
