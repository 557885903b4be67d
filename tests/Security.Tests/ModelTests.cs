// The jobs' models (Models, Models.Application.Advanced) built up as the program does (ModelHost, as CompositionRoot: the controllers over the
// service stand-in registered under their interfaces, the controller event aggregator built up and subscribed, then
// the models registered and built up), each driven through its job's path down to the stand-in, then the rules and
// error paths they hold. The stand-in keeps its data in a folder of this run (NORVELIN_DATA) and its install in
// another (NORVELIN_INSTALL); its definitions hold one harmless test threat.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using DataModel.Controllers.ActiveProtection;
using DataModel.Controllers.EmailAV;
using DataModel.Controllers.Firewall;
using DataModel.Controllers.Quarantine;
using DataModel.Controllers.ScanControl;
using DataModel.Controllers.Service;
using DataModel.Controllers.ThreatDefinition;
using EventAggregation;
using Events.Scan;
using Infrastructure;
using Microsoft.Practices.Prism.Events;
using Models.Application;
using Models.Application.Advanced.Antivirus;
using Models.Application.Advanced.Antivirus.Quarantine;
using Models.Application.Advanced.Email;
using Models.Application.Advanced.Email.History;
using Models.Application.Advanced.Firewall.FirewallHistory.WebFilter;
using Models.Application.Advanced.Privacy.HistoryCleaner;
using Models.Application.Advanced.Privacy.SocialWatch;
using Models.Application.Advanced.Updates;
using Models.Application.Advanced.Updates.UpdateHistory;
using Models.Controllers.ActiveProtection;
using Models.Controllers.Firewall;
using Models.Controllers.Firewall.WebFilter;
using Models.Controllers.PatchManagement;
using Models.Controllers.Registration;
using Models.Controllers.ScanControl;
using Models.Controllers.Service;
using Models.Controllers.SoftwareUpdate;
using Models.Controllers.ThreatDefinition;
using Models.Controllers.WebExploit;
using Models.Controllers.Zenvivio;
using Models.Firewall.WebFilter;
using Models.Settings.Firewall.Hips;
using Services.Controllers.ActiveProtection;
using Services.Controllers.EmailAV;
using Services.Controllers.Quarantine;
using Services.Controllers.Registration;
using Services.Controllers.ScanControl;
using Services.Controllers.Service;
using Services.Controllers.SoftwareUpdate;
using Services.Controllers.ThreatDefinition;
using Unity;
using Xunit;
using ZENVIVIO.Consumer.Schemas.APConfig;
using ZENVIVIO.Consumer.Schemas.EmailAVConfig;
using ZENVIVIO.Consumer.Schemas.FirewallConfig;
using ZENVIVIO.Consumer.Schemas.HipsConfig;
using ZENVIVIO.Consumer.Schemas.HistoryCleaner;
using ZENVIVIO.Consumer.Schemas.LanGuardConfig;
using ZENVIVIO.Consumer.Schemas.QuarantineFile;
using ZENVIVIO.Consumer.Schemas.ScanConfig;
using ZENVIVIO.Consumer.Schemas.ScanResults;
using ZENVIVIO.Consumer.Schemas.ServiceConfig;
using ZENVIVIO.Consumer.Schemas.ThreatDefinitionsConfig;
using ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults;
using ZENVIVIO.Consumer.Schemas.WebFilterConfig;
using Zenvivio.ObjectModel.Interop.NorveLin;
using CleanerFile = ZENVIVIO.Consumer.Schemas.HistoryCleaner.File;
using File = System.IO.File;
using SystemEvent = ZENVIVIO.Consumer.Schemas.SystemEvent.SystemEvent;

namespace Security.Tests
{
    /// <summary>
    /// Disabling parallel runs matters because every test in this collection shares one ModelHost
    /// and the same singleton models and controllers.
    /// </summary>
    [CollectionDefinition("Models", DisableParallelization = true)]
    public sealed class ModelCollection : ICollectionFixture<ModelHost>
    {
    }

    /// <summary>
    /// Builds the shared environment once per collection: temporary folders, environment variables,
    /// a definitions file, a child container and built-up models. It deletes the folders on
    /// dispose.
    /// </summary>
    public sealed class ModelHost : IDisposable
    {
        /// <summary>The text the stand-in's definitions know as threat 9001.</summary>
        public const string ThreatText = "ZENVIVIO-MODEL-TESTS-THREAT";

        /// <summary>
        /// This number must match the id written into the definitions file in the constructor,
        /// since the tests compare found threats against it.
        /// </summary>
        public const uint ThreatId = 9001;

        public ModelHost()
        {
            // A GUID in the folder name keeps runs apart. Each run works in its own Root under the
            // system temp folder.
            Root = Path.Combine(Path.GetTempPath(), "ModelTests-" + Guid.NewGuid().ToString("N"));
            Data = Path.Combine(Root, "data");
            Install = Path.Combine(Root, "install");
            Work = Path.Combine(Root, "work");
            // Creating Data\Definitions also creates Data, so only the Definitions subfolder is
            // named here.
            Directory.CreateDirectory(Path.Combine(Data, "Definitions"));
            Directory.CreateDirectory(Install);
            Directory.CreateDirectory(Work);
            // This runs before any model is built up, because the models read the entry assembly.
            EnterProgram();

            // The controllers joined as the program joins them (ServiceJoin: registered, the aggregator built up and
            // subscribed once), with the two more the models use; the stand-in then works in this run's folders.
            Unity = ServiceJoin.Container.CreateChildContainer();
            // A child container keeps these extra registrations out of ServiceJoin's container.
            // Zenvivio and Wsc are the two controllers the models use besides those ServiceJoin
            // registers.
            Unity.RegisterInstance<Interfaces.IZenvivio>(Services.Controllers.Zenvivio.Zenvivio.Instance)
                 .RegisterInstance<Interfaces.IWsc>(Services.Controllers.Wsc.Wsc.Instance);
            // The service reads these variables for its data and install folders, so they are set
            // before the first definitions file is written.
            Environment.SetEnvironmentVariable("NORVELIN_DATA", Data);
            Environment.SetEnvironmentVariable("NORVELIN_INSTALL", Install);
            // The file is named and versioned 2 and dated today in UTC. Its threat line carries
            // ThreatId and ThreatText in pipe-separated fields.
            File.WriteAllText(Path.Combine(Data, "Definitions", "0000000002.def"),
                              "version=2\ndate=" + DateTime.UtcNow.ToString("yyyy-MM-dd") + "\nthreat=" + ThreatId + "|Test.ModelThreat|Test File|" + ThreatText + "\n");

            // The real service's e-mail configuration holds its SMTP (0) and POP3 (1) monitors.
            var email = XmlUtils.Deserialize<EmailConfig>(EmailAV.Instance.Configuration);
            // The monitors are added only when none exist, so a configuration that already has
            // them is left untouched. Ports 25 and 110 are the standard SMTP and POP3 ports.
            if (email.Monitors.Count == 0)
            {
                email.Monitors.Add(new EmailConfigMonitor { ProtocolEnum = 0, Port = 25 });
                email.Monitors.Add(new EmailConfigMonitor { ProtocolEnum = 1, Port = 110 });
                EmailAV.Instance.Configuration = XmlUtils.Serialize(email, true, true);
            }

            // Registration comes before BuildUp so every dependency a model asks for can be
            // resolved while it is built up.
            RegisterModels();
            BuildUpModels();
        }

        public string Data { get; private set; }

        public string Install { get; private set; }

        public string Root { get; private set; }

        public IUnityContainer Unity { get; private set; }

        public string Work { get; private set; }

        /// <summary>
        /// The aggregator comes from its own singleton, not from the container, so tests publish to
        /// and subscribe on the same instance the controllers use.
        /// </summary>
        public IEventAggregator Aggregator
        {
            get { return ControllerEventAggregator.Instance; }
        }

        /// <summary>A new folder of the work folder.</summary>
        public string NewFolder(string name)
        {
            // The name plus the first 8 of the GUID's 32 hex digits gives, for "scan", a folder
            // such as scan-1a2b3c4d under Work.
            var folder = Path.Combine(Work, name + "-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Polls every 20 ms. The condition is checked before the clock, so a condition already
        /// true returns at once, and one still false after 20 seconds throws TimeoutException
        /// naming what was awaited.
        /// </summary>
        public static void WaitFor(Func<bool> condition, string what)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                if (clock.Elapsed > TimeSpan.FromSeconds(20))
                    throw new TimeoutException("Waited in vain for " + what);
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// The program runs as Zenvivio.exe, its application domain's entry assembly, which models read (the software
        /// update vendor). The test runner's domain has none; running an empty program in it gives it one.
        /// </summary>
        private void EnterProgram()
        {
            // When the runner already has an entry assembly nothing is built, so this is done at
            // most once per domain.
            if (System.Reflection.Assembly.GetEntryAssembly() != null)
                return;

            var name = new System.Reflection.AssemblyName("ModelTestsHost");
            // Save access lets the assembly be written to Root as a file; it is then run from that
            // file rather than from memory.
            var program = AppDomain.CurrentDomain.DefineDynamicAssembly(name, System.Reflection.Emit.AssemblyBuilderAccess.Save, Root);
            var type = program.DefineDynamicModule("ModelTestsHost", "ModelTestsHost.exe").DefineType("App", System.Reflection.TypeAttributes.Public);
            // Main is static, takes no arguments and only returns, so running the program has no
            // effect beyond giving the domain an entry assembly.
            var main = type.DefineMethod("Main", System.Reflection.MethodAttributes.Public | System.Reflection.MethodAttributes.Static, typeof(void), Type.EmptyTypes);
            main.GetILGenerator().Emit(System.Reflection.Emit.OpCodes.Ret);
            type.CreateType();
            // Without an entry point set, the saved file would not be executable by
            // ExecuteAssembly.
            program.SetEntryPoint(main);
            program.Save("ModelTestsHost.exe");
            // Runs the saved program in the current domain, not a new one, so the entry assembly
            // the models later read is this domain's.
            AppDomain.CurrentDomain.ExecuteAssembly(Path.Combine(Root, "ModelTestsHost.exe"));
        }

        public void Dispose()
        {
            try
            {
                // The recursive delete removes all the run's folders. An IOException is ignored,
                // so a failed delete does not fail the collection; other exception types still
                // propagate.
                Directory.Delete(Root, true);
            }
            catch (IOException)
            {
            }
        }

        private void RegisterModels()
        {
            // Each singleton is registered under the interface the other models and view models
            // ask for, so resolving it returns the same instance the tests use.
            Unity.RegisterInstance<Models.Interfaces.Controllers.IActiveProtectionModel>(ActiveProtectionModel.Instance)
                 .RegisterInstance<Models.Interfaces.Application.Advanced.Antivirus.IAntivirusModel>(AntivirusModel.Instance)
                 .RegisterInstance<Models.Interfaces.Application.IApplicationModel>(ApplicationModel.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.IEmailAVModel>(EmailAVModel.Instance)
                 .RegisterInstance<Models.Interfaces.Application.Advanced.Privacy.IHistoryCleanerModel>(HistoryCleanerModel.Instance)
                 .RegisterInstance<Models.Interfaces.Application.Overview.IOverviewModel>(Models.Application.Overview.OverviewModel.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.IQuarantineModel<GARDAZOQuarantineRecordXML>>(QuarantineModel.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.IRegistrationModel>(RegistrationModel.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.IScanControlModel>(ScanControlModel.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.IScanReportModel>(ScanReportModel.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.IScanResultsModel>(ScanResultsModel.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.IServiceModel>(ServiceModel.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.ISoftwareUpdateModel>(SoftwareUpdateModel.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.IThreatDefinitionModel>(ThreatDefinitionModel.Instance)
                 .RegisterInstance<Models.Interfaces.Application.Advanced.Updates.IUpdateModel>(UpdatesModel.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.IZenvivioModel>(ZenvivioModel.Instance)
                 .RegisterInstance<DataModel.Application.IHealthReportCheckList>(HealthReportCheckList.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.IWebFilterModel>(WebFilterModel.Instance);

            // Firewall, HIPS and patch models are always registered, but BuildUpModels builds them
            // up only for a premium edition.
            Unity.RegisterInstance<Models.Interfaces.Controllers.IFirewallModel>(FirewallModel.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.IHipsModel>(HipsModel.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.IPatchManagementModel>(PatchManagementModel.Instance);
        }

        /// <summary>
        /// The controller models first, then the others; the premium ones only for a premium edition.
        /// </summary>
        private void BuildUpModels()
        {
            // Controller models are built up before the application models, which read them during
            // their own BuildUp.
            Unity.BuildUp(ApplicationModel.Instance);
            Unity.BuildUp(EmailAVModel.Instance);
            Unity.BuildUp(EmailAVHistoryModel.Instance);
            Unity.BuildUp(QuarantineModel.Instance);
            Unity.BuildUp(ScanControlModel.Instance);
            Unity.BuildUp(ScanReportModel.Instance);
            Unity.BuildUp(ScanResultsModel.Instance);
            Unity.BuildUp(RegistrationModel.Instance);
            Unity.BuildUp(ServiceModel.Instance);
            Unity.BuildUp(SoftwareUpdateModel.Instance);
            Unity.BuildUp(ThreatDefinitionModel.Instance);
            Unity.BuildUp(WebFilterModel.Instance);

            // Both the build and the service's SKU must be premium. When either is not, the three
            // premium models are left unbuilt and their controllers are not injected.
            if (Product.Utils.IsPremiumBuildSku && Product.Utils.IsPremiumSku(Singleton<ServiceModel>.Instance.Sku))
            {
                Unity.BuildUp(FirewallModel.Instance);
                Unity.BuildUp(HipsModel.Instance);
                Unity.BuildUp(PatchManagementModel.Instance);
            }

            // These application and history models follow the controller models, whose state they
            // read.
            Unity.BuildUp(AntivirusModel.Instance);
            Unity.BuildUp(ActiveProtectionModel.Instance);
            Unity.BuildUp(HealthReportCheckList.Instance);
            Unity.BuildUp(Models.Application.Overview.OverviewModel.Instance);
            Unity.BuildUp(HistoryCleanerModel.Instance);
            Unity.BuildUp(SocialWatchHistoryModel.Instance);
            Unity.BuildUp(SystemEventModel.Instance);
            Unity.BuildUp(ActiveProtectionHistoryModel.Instance);
            Unity.BuildUp(WebExploitHistoryModel.Instance);
            Unity.BuildUp(UpdatesModel.Instance);
            Unity.BuildUp(ZenvivioModel.Instance);
            Unity.BuildUp(ScanHistoryModel.Instance);
            Unity.BuildUp(WebFilterHistoryModel.Instance);
        }
    }

    [Collection("Models")]
    public sealed class ScanAndQuarantineModelTests
    {
        private readonly ModelHost host;

        public ScanAndQuarantineModelTests(ModelHost host)
        {
            this.host = host;
        }

        [Fact]
        public void ACustomScanReportsProgressAndItsResultsReachTheResultsReportAndHistory()
        {
            var folder = host.NewFolder("scan");
            // The threat text sits in the middle of other text, so the scan must find it inside
            // the file's content, not only as the whole file.
            File.WriteAllText(Path.Combine(folder, "infected.txt"), "before " + ModelHost.ThreatText + " after");
            File.WriteAllText(Path.Combine(folder, "clean.txt"), "nothing to find");

            var model = ScanControlModel.Instance;
            var custom = model.ScanSettings.Single(s => s.ScanType == (uint)ScanType.Custom);
            custom.PathsToScan = new List<ScanSettingPaths> { new ScanSettingPaths { Path = folder } };
            model.UpdateCustomScanSettings(custom);

            var progress = new List<ScanProgress>();
            // Progress events may arrive on another thread, so the list is locked both here and
            // where it is read.
            host.Aggregator.GetEvent<ScanProgressEvent>().Subscribe(p => { lock (progress) progress.Add(p); });
            // Forcing Init reloads the history, so the count taken next is the baseline this scan
            // adds one to.
            ScanHistoryModel.Instance.Init(true);
            var scansBefore = ScanHistoryModel.Instance.HistoryRecords.Count;
            var results = new ManualResetEventSlim();
            // The event can fire while Results is still null, so the wait is released only once
            // results exist.
            EventHandler resultsChanged = (o, e) => { if (ScanResultsModel.Instance.Results != null) results.Set(); };
            ScanResultsModel.Instance.ScanResultsChanged += resultsChanged;
            try
            {
                // What ScanCommands.Start does through the scan command handler.
                ScanControl.Instance.Scan(ScanType.Custom);
                // ScanControl.Instance.Scan is the call the scan command makes, and it returns
                // before the scan ends, so the test waits up to 20 seconds for the results event.
                Assert.True(results.Wait(TimeSpan.FromSeconds(20)), "the results of the scan");
            }
            finally
            {
                // The handler is removed in finally because the results model is a shared
                // singleton.
                ScanResultsModel.Instance.ScanResultsChanged -= resultsChanged;
            }

            var found = (GARDAZOThreatEngineResults)ScanResultsModel.Instance.Results;
            // Assert.Single fails unless exactly one threat was found; that threat's id must be
            // the test threat's.
            Assert.Equal(ModelHost.ThreatId, Assert.Single(found.threats).id);
            lock (progress)
                Assert.Contains(progress, p => p.ThreatId == ModelHost.ThreatId);
            // Matching the scan GUID makes sure the report is this scan's and not one left from an
            // earlier test.
            ModelHost.WaitFor(() => ScanReportModel.Instance.Report != null && ScanReportModel.Instance.Report.scanGUID == found.summary.scanGUID, "the scan report");
            Assert.Equal(1u, ScanReportModel.Instance.Report.scannerResults.numThreats.found);
            ModelHost.WaitFor(() => ScanHistoryModel.Instance.HistoryRecords.Count == scansBefore + 1, "the scan in the history");
            ModelHost.WaitFor(() => model.State == DataModel.Controllers.ScanControl.State.Idle, "the scanner to be idle");

            // The advised actions go to the cleaner as the actions asked for.
            ScanResultsModel.Instance.SaveResults();
            // The saved file is read from the temp folder under the file name of
            // LastScanResultsPath, and its first threat must ask for quarantine.
            var saved = XmlUtils.DeserializeFromFile<GARDAZOThreatEngineResults>(Path.Combine(Path.GetTempPath(), Path.GetFileName(ScanControl.Instance.LastScanResultsPath)));
            Assert.Equal((int)CleanerAction.Quarantine, saved.threats[0].actionRequested);
        }

        [Fact]
        public void QuarantineListsRestoresAndDeletesItsItems()
        {
            var folder = host.NewFolder("quarantine");
            var first = Path.Combine(folder, "first.txt");
            var second = Path.Combine(folder, "second.txt");
            File.WriteAllText(first, ModelHost.ThreatText + " one");
            File.WriteAllText(second, ModelHost.ThreatText + " two");

            var model = QuarantineModel.Instance;
            // Forcing Init reloads records, so the baseline count reflects the vault as it is now.
            model.Init(forceInit: true);
            var before = model.HistoryRecordCount;

            var firstId = Quarantine.Instance.QuarantineFile(ModelHost.ThreatId, first).QuarantineId;
            var secondId = Quarantine.Instance.QuarantineFile(ModelHost.ThreatId, second).QuarantineId;
            // A quarantined file leaves its place, which is why the later restore can be checked
            // by the file's existence.
            Assert.False(File.Exists(first));
            ModelHost.WaitFor(() => model.HistoryRecordCount == before + 2, "the quarantined items");
            // The antivirus model's count must agree with the quarantine model's record count
            // after both additions.
            Assert.Equal(before + 2, AntivirusModel.Instance.NumberOfThreatsInQuarantine);

            // The list the quarantine screen fills, read again from the vault.
            model.Init(forceInit: true);
            var listed = new List<string>();
            model.Fillup(listed, r => r.quarantineId);
            Assert.Contains(firstId, listed);
            Assert.Contains(secondId, listed);

            // Allow restores the first item to its original path and Delete removes the second,
            // both in one call.
            model.PerformActions(new List<Tuple<string, RecommendedAction, string>>
            {
                Tuple.Create(firstId, RecommendedAction.Allow, string.Empty),
                Tuple.Create(secondId, RecommendedAction.Delete, string.Empty)
            });

            Assert.True(File.Exists(first), "restored where it was taken from");
            Assert.False(File.Exists(second));
            // Both records must be gone from the model, whichever action removed them.
            Assert.False(model.HasRecords(r => r.quarantineId == firstId || r.quarantineId == secondId));
            Assert.Equal(before, AntivirusModel.Instance.NumberOfThreatsInQuarantine);
        }

        [Fact]
        public void AnItemThatCannotBeRestoredStaysAndIsReportedAgain()
        {
            var content = System.Text.Encoding.UTF8.GetBytes(ModelHost.ThreatText);
            // The buffer goes as a reference to its first byte plus its length in bytes, tagged as
            // coming from e-mail protection.
            var id = Quarantine.Instance.QuarantineBuffer(Source.EmailProtection, ModelHost.ThreatId, "attachment.eml", ref content[0], (uint)content.Length).QuarantineId;
            var model = QuarantineModel.Instance;
            // The record appears asynchronously, so the test polls for it before acting on it.
            ModelHost.WaitFor(() => model.HasRecords(r => r.quarantineId == id), "the quarantined attachment");

            var reported = new List<NotifyCollectionChangedEventArgs>();
            NotifyCollectionChangedEventHandler changed = (o, e) => reported.Add(e);
            model.CollectionChanged += changed;
            try
            {
                // An attachment has no place of its own to go back to.
                model.PerformActions(new List<Tuple<string, RecommendedAction, string>> { Tuple.Create(id, RecommendedAction.Allow, string.Empty) });
            }
            finally
            {
                model.CollectionChanged -= changed;
            }

            // The record remains, and the model reports it once more as a single Add of the same
            // id rather than leaving its list unchanged.
            Assert.True(model.HasRecords(r => r.quarantineId == id));
            var again = Assert.Single(reported);
            Assert.Equal(NotifyCollectionChangedAction.Add, again.Action);
            Assert.Equal(id, ((ZENVIVIO.Consumer.Schemas.QuarantineFile.GARDAZOQuarantineRecordXML)again.NewItems[0]).quarantineId);
        }

        [Fact]
        public void ScannerSettingsKeepTheirRules()
        {
            var model = ScanControlModel.Instance;

            model.AutoTakeActionForManualScans = false;
            // Called after each change and before reading the stored configuration, so Stored()
            // sees what the model wrote.
            ServiceJoin.ScanConfigurationEchoed();
            // The switch is stored inverted: turning off automatic action for manual scans stores
            // ShowUserScanResultsManual as true.
            Assert.True(Stored().ShowUserScanResultsManual);
            model.ShouldMakeUpMissedScan = true;
            ServiceJoin.ScanConfigurationEchoed();
            // Turning on make-up of missed scans stores the missed-scan action as 1.
            Assert.Equal(1, Stored().MissedScanActionEnum);

            // The schedule is added straight to the list, so DeleteScheduledScan must find it by
            // its id 42 and remove it from the stored configuration.
            model.ScanSchedules.Add(new ScanConfigScanSchedule { ScheduleID = 42, ScanScheduleName = "nightly" });
            model.DeleteScheduledScan(42);
            ServiceJoin.ScanConfigurationEchoed();
            Assert.DoesNotContain(Stored().ScanSchedules, s => s.ScheduleID == 42);

            var changed = 0;
            EventHandler onChanged = (o, e) => changed++;
            model.ConfigurationChanged += onChanged;
            try
            {
                // The restore must raise at least one change event, set both switches back
                // (automatic action on, make-up of missed scans off) and keep the scan settings
                // list filled.
                model.RestoreDefaultSettings();
            }
            finally
            {
                model.ConfigurationChanged -= onChanged;
            }

            Assert.True(changed > 0);
            Assert.True(model.AutoTakeActionForManualScans);
            Assert.False(model.ShouldMakeUpMissedScan);
            Assert.NotEmpty(model.ScanSettings);
        }

        private static ScanConfig Stored()
        {
            // Parses the scan controller's current configuration text each time, so every call
            // reads what is stored now.
            return XmlUtils.Deserialize<ScanConfig>(ScanControl.Instance.Configuration);
        }
    }

    [Collection("Models")]
    public sealed class SettingsModelTests
    {
        private readonly ModelHost host;

        public SettingsModelTests(ModelHost host)
        {
            this.host = host;
        }

        [Fact]
        public void AntivirusSettingsAreWrittenToTheServiceAndReadBack()
        {
            // The three settings each land in a different controller's configuration: scan
            // control, active protection and service.
            var antivirus = AntivirusModel.Instance;
            antivirus.DaysToKeepHistoryAndEventItems = 14;
            antivirus.QuietModeEnabled = true;
            antivirus.BatterySaver = true;

            var scan = XmlUtils.Deserialize<ScanConfig>(ScanControl.Instance.Configuration);
            Assert.Equal(14u, scan.DaysToKeepHistoryAndEventItems);
            // Turning on quiet mode is stored as the QuietMode response for known bad applications
            // in the active protection configuration.
            Assert.Equal((uint)KnownBadApplicationResponseEnum.QuietMode, XmlUtils.Deserialize<APConfig>(ActiveProtection.Instance.Configuration).KnownBadApplicationResponseEnum);
            Assert.True(XmlUtils.Deserialize<ServiceConfig>(Service.Instance.Configuration).PowerSaveMode);

            // A change of the scanner's configuration that the service announces reaches the page.
            var changed = 0;
            EventHandler onChanged = (o, e) => changed++;
            antivirus.DataChanged += onChanged;
            try
            {
                scan.DaysToKeepHistoryAndEventItems = 60;
                // The flag is set just before the write; the wait below needs the write's change
                // notification to reach the antivirus model.
                ScanControl.Instance.AllowToRaiseConfigurationChangedEvent = true;
                ScanControl.Instance.Configuration = XmlUtils.Serialize(scan, true, true);
                // The model picks up 60 only through the notification, so polling for it also
                // proves the page was told.
                ModelHost.WaitFor(() => antivirus.DaysToKeepHistoryAndEventItems == 60, "the changed configuration");
            }
            finally
            {
                antivirus.DataChanged -= onChanged;
            }

            Assert.True(changed > 0);
        }

        [Fact]
        public void EmailSettingsAndFiltersAreSavedInTheServiceConfiguration()
        {
            var model = EmailAVModel.Instance;
            var changed = 0;
            EventHandler onChanged = (o, e) => changed++;
            model.ConfigurationChanged += onChanged;
            try
            {
                // These three changes are saved without a change event. The count stays 0 until
                // IsEnabled is toggled, which raises exactly one.
                model.InboundPort = 1110;
                model.ShouldQuarantineCopy = false;
                model.IsSpamFilteringEnabled = !model.IsSpamFilteringEnabled;
                Assert.Equal(0, changed);
                model.IsEnabled = !model.IsEnabled;
                Assert.Equal(1, changed);
            }
            finally
            {
                model.ConfigurationChanged -= onChanged;
            }

            // Addresses replaces the list with one blocked entry. UpdateAllowed then appends the
            // allowed one after it, and the stored order keeps both.
            model.Addresses = new List<EmailConfigAllowedAddress> { new EmailConfigAllowedAddress { Address = "spam@example.com", Allowed = false } };
            model.UpdateAllowed(new[] { "friend@example.com" });

            var stored = XmlUtils.Deserialize<EmailConfig>(EmailAV.Instance.Configuration);
            // The inbound port set above is stored on the monitor with protocol 1, which the
            // constructor created as the POP3 monitor.
            Assert.Equal(1110u, stored.Monitors.Single(m => m.ProtocolEnum == 1).Port);
            // The test expects ShouldQuarantineCopy set to false to be stored as the Delete action
            // for bad URLs.
            Assert.Equal((uint)BadUrlAction.Delete, stored.BadUrlActionEnum);
            Assert.Equal(new[] { "spam@example.com", "friend@example.com" }, stored.AllowedAddresses.Select(a => a.Address));
            Assert.Equal(new[] { false, true }, stored.AllowedAddresses.Select(a => a.Allowed));
        }

        [Fact]
        public void ThreatDefinitionModelFollowsAnUpdateAndKeepsIntervalAndSwitchTogether()
        {
            var model = ThreatDefinitionModel.Instance;
            // The update carries this version plus one, so the wait below can tell when the new
            // definitions are loaded.
            var version = model.Version.Version;
            var update = Path.Combine(host.NewFolder("update"), "update.def");
            File.WriteAllText(update, "version=" + (version + 1) + "\nthreat=9002|Test.Other|Test File|ZENVIVIO-OTHER-TEST-THREAT\n");

            // What ApplicationCommands.LoadDefinitionsFromFile asks the definitions for.
            ThreatDefinition.Instance.ApplyThreatUpdateBlocking(update);

            ModelHost.WaitFor(() => model.Version.Version == version + 1, "the new definitions");
            // Right after the new version is loaded, the model must count as up to date.
            Assert.True(model.IsUpToDate);

            // An interval of 0 turns the switch off. Turning the switch back on sets the interval
            // to 130, and the updates model reports the same value.
            model.UpdateInterval = 0;
            Assert.False(model.IsEnabled);
            model.IsEnabled = true;
            Assert.Equal(130u, model.UpdateInterval);
            Assert.Equal(130u, UpdatesModel.Instance.DefinitionsUpdateInterval);

            // Stored switched off with its interval kept, the switch still turns updates on.
            var stored = XmlUtils.Deserialize<DefinitionUpdateConfig>(ThreatDefinition.Instance.Configuration);
            // Only Enabled is turned off, so the stored interval stays as it was.
            stored.Enabled = false;
            ThreatDefinition.Instance.Configuration = XmlUtils.Serialize(stored);
            // Publishing the configuration event with null makes the model reread the stored
            // configuration, which it then reports as off.
            host.Aggregator.GetEvent<Events.ThreatDefinition.ConfigurationChangedEvent>().Publish(null);
            Assert.False(model.IsEnabled);
            model.IsEnabled = true;
            Assert.True(model.IsEnabled);
        }

        [Fact]
        public void TheLicenceServerRefusesTheKeyAndActionsStayBlocked()
        {
            var model = RegistrationModel.Instance;
            var statusChanges = 0;
            EventHandler onStatus = (o, e) => statusChanges++;
            model.RegistrationStatusChanged += onStatus;
            try
            {
                // A key the licence check refuses must raise at least one status change, end as
                // Invalid and leave actions blocked.
                model.RegistrationCode = "AAAAA-BBBBB-CCCCC-DDDDD-EEEEE";
                model.CheckRegistrationCodeStatus();
            }
            finally
            {
                model.RegistrationStatusChanged -= onStatus;
            }

            Assert.True(statusChanges > 0);
            Assert.Equal(DataModel.Controllers.Registration.Status.Invalid, model.RegistrationStatus);
            Assert.False(model.CanPerformActions);
        }

        [Fact]
        public void HistoryCleanerCleansTheTracesOfTheChosenCleanersOnly()
        {
            var folder = host.NewFolder("cleaner");
            // trace-1.tmp and trace-2.tmp match the pattern, while keep.txt and keep-trace.tmp do
            // not start with "trace" and must stay.
            File.WriteAllText(Path.Combine(folder, "trace-1.tmp"), "x");
            File.WriteAllText(Path.Combine(folder, "trace-2.tmp"), "x");
            File.WriteAllText(Path.Combine(folder, "keep.txt"), "x");
            File.WriteAllText(Path.Combine(folder, "keep-trace.tmp"), "x");
            var cache = Directory.CreateDirectory(Path.Combine(folder, "profile", "cache")).FullName;
            File.WriteAllText(Path.Combine(cache, "trace-3.tmp"), "x");
            // {SubFolders} in the path makes the first cleaner also reach profile\cache, which
            // holds trace-3.tmp.
            var eachProfile = Path.Combine(folder, "{SubFolders}", "cache") + Path.DirectorySeparatorChar;
            var cleaners = new Cleaners();
            cleaners.Cleaner.Add(new CleanersCleaner { Id = 1, Name = "TestTraces", Category = "Files", Files = { new CleanerFile { Path = folder, File1 = "trace{FileNames}.tmp" }, new CleanerFile { Path = eachProfile, File1 = "trace{FileNames}.tmp" } } });
            // The second cleaner points at a folder that does not exist, so it is expected to
            // count as not installed.
            cleaners.Cleaner.Add(new CleanersCleaner { Id = 2, Name = "NotInstalled", Category = "Files", Files = { new CleanerFile { Path = Path.Combine(folder, "missing") } } });
            var definitions = Path.Combine(host.Install, "Definitions");
            Directory.CreateDirectory(definitions);
            File.WriteAllText(Path.Combine(definitions, "HistoryCleaner.xml"), XmlUtils.Serialize(cleaners));

            // New definitions may carry a new cleaner file; the model reads it again on the merge.
            host.Aggregator.GetEvent<Events.ThreatDefinition.MergeEvent>().Publish(new Merge { Status = DataModel.Controllers.ThreatDefinition.Status.Done });

            var model = HistoryCleanerModel.Instance;
            Assert.Equal(new[] { true, false }, model.Cleaners.Select(c => c.Installed));
            // Showing installed programs only filters the list down to cleaner 1.
            model.ShowInstalledProgramsOnly = true;
            Assert.Equal(new uint[] { 1 }, model.Cleaners.Select(c => c.Id));

            var finished = 0;
            model.CleanerFinishedChanged += (o, e) => finished++;
            model.Clean(new uint[] { 1 });

            Assert.Equal(1, finished);
            // Ordinal order puts keep-trace.tmp first because '-' (0x2D) sorts before '.' (0x2E).
            // The cache folder must be emptied as well.
            Assert.Equal(new[] { "keep-trace.tmp", "keep.txt" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
            Assert.Empty(Directory.GetFiles(cache));
        }
    }

    [Collection("Models")]
    public sealed class PremiumModelTests
    {
        private readonly ModelHost host;

        public PremiumModelTests(ModelHost host)
        {
            this.host = host;
        }

        [Fact]
        public void FirewallHipsAndPatchesStayBehindTheEditionGate()
        {
            // This edition is not premium, so the container resolves each premium interface to its
            // null controller.
            Assert.False(Product.Utils.IsPremiumSku(ServiceModel.Instance.Sku));
            Assert.IsType<Services.Controllers.Firewall.NullFirewall>(host.Unity.Resolve<Interfaces.Firewall.IFirewall>());
            Assert.IsType<Services.Controllers.Firewall.Hips.NullHips>(host.Unity.Resolve<Interfaces.Firewall.Hips.IHips>());
            Assert.IsType<Services.Controllers.PatchManagement.NullPatchManagement>(host.Unity.Resolve<Interfaces.PatchManagement.IPatchManagement>());
        }

        [Fact]
        public void FirewallModelOnItsControllerKeepsItsExceptionRules()
        {
            var firewall = Services.Controllers.Firewall.Firewall.Instance;
            // A child container overrides the null firewall with the real controller for this
            // build-up only, leaving host.Unity resolving the null one.
            host.Unity.CreateChildContainer().RegisterInstance<Interfaces.Firewall.IFirewall>(firewall).BuildUp(FirewallModel.Instance);
            var model = FirewallModel.Instance;

            model.AddApplicationException(@"C:\Apps\Tool.exe");
            // The same path in different case must give a single rule, found here without regard
            // to case.
            model.AddApplicationException(@"c:\apps\TOOL.EXE");
            var rule = Assert.Single(model.ApplicationExceptions, a => string.Equals(a.Name, @"C:\Apps\Tool.exe", StringComparison.OrdinalIgnoreCase));

            var gateway = new GatewayAddress { Address = "00-11-22-33-44-55", Name = "router" };
            model.AddOrUpdateGateway(gateway, gateway);
            // The first argument names the gateway to update, so the second call renames the
            // existing entry instead of adding one.
            model.AddOrUpdateGateway(gateway, new GatewayAddress { Address = gateway.Address, Name = "renamed" });
            Assert.Equal("renamed", Assert.Single(model.GatewayExceptions, g => g.Address == gateway.Address).Name);

            var stored = XmlUtils.Deserialize<FirewallConfig>(firewall.Configuration);
            Assert.Contains(stored.Rules.AppRules.AppRule, a => a.AppRuleId == rule.AppRuleId);
            // Adding exceptions must mark the stored configuration as no longer the default one.
            Assert.False(stored.DefaultConfig);

            model.RemoveGateway(gateway.Address);
            model.RemoveApplicationExceptionRule(rule.AppRuleId);
            Assert.DoesNotContain(XmlUtils.Deserialize<FirewallConfig>(firewall.Configuration).GatewayAddresses.GatewayAddress, g => g.Address == gateway.Address);
            // Once the rule is removed, updating it throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => model.UpdateApplicationExceptionTrustedInAction(rule.AppRuleId, FirewallAction.Block));
        }

        [Fact]
        public void HipsModelOnItsControllerSavesItsSettings()
        {
            var hips = Services.Controllers.Firewall.Hips.Hips.Instance;
            // As with the firewall, the real HIPS controller is injected through a child container
            // so that only HipsModel receives it.
            host.Unity.CreateChildContainer().RegisterInstance<Interfaces.Firewall.Hips.IHips>(hips).BuildUp(HipsModel.Instance);
            var model = HipsModel.Instance;

            model.IsEnabled = true;
            model.Action = SBHIPS_ActionEnum.SBHIPS_ActionBlock;
            model.Exceptions = new List<HipsConfigProgramsProgram> { new HipsConfigProgramsProgram { ProgramName = @"C:\Apps\Tool.exe" } };

            var stored = XmlUtils.Deserialize<HipsConfig>(hips.Configuration);
            Assert.True(stored.Enabled);
            Assert.Equal((uint)SBHIPS_ActionEnum.SBHIPS_ActionBlock, stored.CodeInjectionAction);
            Assert.Equal(@"C:\Apps\Tool.exe", Assert.Single(stored.Programs.Program).ProgramName);

            // A text the service refuses is not kept, and the service's next change is still told.
            var kept = hips.Configuration;
            var changed = 0;
            EventHandler onChanged = (o, e) => changed++;
            hips.ConfigurationChanged += onChanged;
            try
            {
                hips.Configuration = "<HipsConfig>";
                Assert.Equal(kept, hips.Configuration);
                hips.ResetToDefaults(DefaultState.Simple, false);
                Assert.Equal(1, changed);
            }
            finally
            {
                hips.ConfigurationChanged -= onChanged;
            }
        }

        [Fact]
        public void WebFilterExceptionsAreSavedAndResetWithTheFilter()
        {
            var model = WebFilterModel.Instance;
            var changed = 0;
            EventHandler onChanged = (o, e) => changed++;
            model.ConfigurationChanged += onChanged;
            try
            {
                model.BadUrlBlockingExceptions.Add(new WebConfigBadUrlBlockingExceptionsBadUrlBlockingException { Domain = WebFilterUtils.CleanUrl("http://www.example.com/page"), UserException = true });
                model.SaveExceptions(false);
                Assert.Equal(0, changed);
                model.IsEnabled = !model.IsEnabled;
                Assert.Equal(1, changed);
            }
            finally
            {
                model.ConfigurationChanged -= onChanged;
            }

            var stored = XmlUtils.Deserialize<WebConfig>(Services.Controllers.Firewall.WebFilter.WebFilter.Instance.Configuration);
            Assert.Contains(stored.BadUrlBlockingExceptions.BadUrlBlockingException, e => e.Domain == "example.com");

            model.ResetToDefaults(DefaultState.Simple, true);
            Assert.DoesNotContain(model.BadUrlBlockingExceptions, e => e.Domain == "example.com");
        }

        [Fact]
        public void PatchModelOnItsControllerCountsHiddenAndMissingPatches()
        {
            // Two updates with status 0 are expected to both count as available after the scan.
            var catalog = new SystemUpdateScanResults();
            catalog.Updates.Update.Add(new SystemUpdateScanResultsUpdatesUpdate { ID = "KB1", Name = "Update one", Status = 0 });
            catalog.Updates.Update.Add(new SystemUpdateScanResultsUpdatesUpdate { ID = "KB2", Name = "Update two", Status = 0 });
            Directory.CreateDirectory(Path.Combine(host.Data, "PatchManagement"));
            XmlUtils.SaveDocument(catalog, Path.Combine(host.Data, "PatchManagement", "Catalog.xml"), true);

            // A premium edition's aggregator forwards the patch scanner's state, as here.
            var patches = Services.Controllers.PatchManagement.PatchManagement.Instance;
            // The test does here what a premium edition's aggregator does, forwarding the
            // scanner's state as StateChangedEvent so the model can follow the scan.
            EventHandler<Interfaces.PatchManagement.StateEventArgs> forward = (o, e) => host.Aggregator.GetEvent<Events.PatchManagement.StateChangedEvent>().Publish(e.ScannerState);
            patches.StateChanged += forward;
            host.Unity.CreateChildContainer().RegisterInstance<Interfaces.PatchManagement.IPatchManagement>(patches).BuildUp(PatchManagementModel.Instance);
            var model = PatchManagementModel.Instance;
            try
            {
                patches.LaunchScan();
                ModelHost.WaitFor(() => model.AvailableUpdatesCount == 2, "the patch scan");
            }
            finally
            {
                // The forwarder is removed in finally so that later scans of the shared controller
                // publish nothing from this test.
                patches.StateChanged -= forward;
            }
            // Hiding KB1 moves it from available to hidden, 2 and 0 becoming 1 and 1, and it is
            // stored in HiddenUpdates. Restoring it brings the hidden count back to 0.
            model.HidePatch("KB1", "Update one");
            Assert.Equal(1u, model.AvailableUpdatesCount);
            Assert.Equal(1u, model.HiddenPatchesCount);
            Assert.Contains(XmlUtils.Deserialize<LanGuardConfig>(patches.Configuration).HiddenUpdates, h => h.ID == "KB1");
            model.RestorePatch("KB1");
            Assert.Equal(0u, model.HiddenPatchesCount);

            // The updates page follows the patch settings.
            model.ScanInterval = 48;
            Assert.True(UpdatesModel.Instance.AreSoftwarePatchesEnabled);
            Assert.False(UpdatesModel.Instance.AreSoftwarePatchesUpToDate);
        }
    }

    [Collection("Models")]
    public sealed class HistoryModelTests
    {
        private readonly ModelHost host;

        public HistoryModelTests(ModelHost host)
        {
            this.host = host;
        }

        [Fact]
        public void SystemEventsAreReadFromTheirFilesAndAddedAsTheServiceReportsThem()
        {
            var folder = Path.Combine(host.Data, "History");
            Directory.CreateDirectory(folder);
            // A valid event file and a broken file sit side by side. The loaded event must be
            // found even though the other file cannot be parsed.
            XmlUtils.SaveDocument(new SystemEvent { EventDateTime = "2020-01-02T03:04:05Z", DescriptionEnum = 9, SubsystemEnum = 1 }, Path.Combine(folder, "SBSystemEvent_20200102.xml"), true);
            File.WriteAllText(Path.Combine(folder, "SBSystemEvent_broken.xml"), "<not a system event");

            var model = SystemEventModel.Instance;
            model.Init(true);
            Assert.True(model.HasRecords(e => e.EventDateTime == "2020-01-02T03:04:05Z"));

            // An event logged through the service must reach the model without another Init, so
            // the test polls for its description.
            Service.Instance.ClientLogSystemEvent(Subsystem.ScanControl, SystemEventType.Information, SystemEventDescription.ScanCompletedManualCustom, 0, string.Empty);
            ModelHost.WaitFor(() => model.HasRecords(e => e.DescriptionEnum == (uint)SystemEventDescription.ScanCompletedManualCustom), "the reported system event");

            // After Clear the model must report itself empty.
            model.Clear();
            Assert.True(model.IsEmpty);
        }
    }
}
