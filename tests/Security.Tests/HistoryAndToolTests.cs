// The antivirus history window's web exploit and active protection tabs (their view models over the history models
// ModelHost builds up, reading the files the service keeps in its application folder), the secure file eraser
// window erasing with the eraser program in the program's folder, and the telemetry log as the analytics framework
// composes it from the program's folder.
using System;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Xml.Serialization;
using Infrastructure;
using Infrastructure.Telemetry;
using Microsoft.WebAnalytics;
using Models.Controllers.ActiveProtection;
using Models.Controllers.WebExploit;
using Services.Controllers.Service;
using ViewModels.Application.Advanced.Antivirus.History.ActiveProtectionHistory;
using ViewModels.Application.Advanced.Antivirus.History.WebExploitHistory;
using ViewModels.Application.Advanced.Privacy.SecureFileEraser;
using Xunit;
using ZENVIVIO.Consumer.Schemas.APEvent;
using ZENVIVIO.Consumer.Schemas.WebExploitFilterEvent;
using Telemetry = Infrastructure.Telemetry.Serialization.Telemetry;

namespace Security.Tests
{
    [Collection("Models")]
    public sealed class HistoryAndToolTests
    {
        private readonly ModelHost host;

        public HistoryAndToolTests(ModelHost host)
        {
            this.host = host;
        }

        /// <summary>The service's history folder, where it keeps one file per event.</summary>
        private static string History
        {
            get { return Directory.CreateDirectory(Path.Combine(Service.Instance.ApplicationFolder, "History")).FullName; }
        }

        /// <summary>The web exploit history shows when, where and what each stopped exploit was.</summary>
        [Fact]
        public void TheWebExploitHistoryShowsTheDateAddressAndThreatOfEachReport()
        {
            File.WriteAllText(Path.Combine(History, "SBWebExploitEvent20261213100000.xml"),
                              "<WebExploitFilterEvent EventDateTime=\"2026-12-13 10:00:00\" Url=\"http://exploit.example.com/kit\" ThreatName=\"Exploit.Test\" />");

            var screen = WebExploitHistoryViewModel.Instance;
            ViewModelJoin.Detach(WebExploitHistoryModel.Instance, "CollectionChanged", screen, "CollectionChanged");
            var row = Assert.Single(screen.Items.Cast<WebExploitFilterEvent>());

            Assert.Equal(new[] { "2026-12-13 10:00:00", "http://exploit.example.com/kit", "Exploit.Test" }, new[] { row.EventDateTime, row.Url, row.ThreatName });
        }

        /// <summary>The active protection tab of the antivirus history lists the events the service kept.</summary>
        [Fact]
        public void TheActiveProtectionHistoryListsTheEventsTheServiceKept()
        {
            var kept = new APEvent { EventDateTime = "2026-12-13 10:05:00" };
            kept.FileMonitor.FilePath = @"C:\Users\Jane\Downloads\setup.exe";
            kept.FileMonitor.ThreatName = "Trojan.Test";
            XmlUtils.SaveDocument(kept, Path.Combine(History, "SBAPEvent20261213100500.xml"));

            var screen = ActiveProtectionHistoryViewModel.Instance;
            ViewModelJoin.Detach(ActiveProtectionHistoryModel.Instance, "CollectionChanged", screen, "CollectionChanged");
            var row = Assert.Single(screen.Items.Cast<APEvent>());

            Assert.Equal(kept.FileMonitor.FilePath, row.FileMonitor.FilePath);
            Assert.Equal("Trojan.Test", row.FileMonitor.ThreatName);
        }

        /// <summary>The eraser program in the program's folder erases the chosen file and folder.</summary>
        [Fact]
        public void TheSecureFileEraserErasesTheChosenFileAndFolder()
        {
            var folder = host.NewFolder("eraser");
            var file = Path.Combine(folder, "secret file.txt");
            var inner = Directory.CreateDirectory(Path.Combine(folder, "secrets")).FullName;
            File.WriteAllText(file, "secret");
            File.WriteAllText(Path.Combine(inner, "more.txt"), "more secret");

            var screen = SecureFileEraserViewModel.Instance;
            screen.AddFile.Execute(file);
            screen.AddFile.Execute(inner);
            screen.EraseFiles.Execute(null);
            ModelHost.WaitFor(() => !screen.IsErasing, "the eraser to finish");

            Assert.False(File.Exists(file));
            Assert.False(Directory.Exists(inner));
            Assert.Empty(screen.Files);
        }
    }

    public sealed class TelemetryTests
    {
        /// <summary>The framework composes the telemetry part from the program's folder, saves two events, and the log holds both.</summary>
        [Fact]
        public void TheComposedTelemetryLogWritesTheEventsItIsGiven()
        {
            var domain = ProgramDomain();
            try
            {
                var program = (Program)domain.CreateInstanceAndUnwrap(typeof(Program).Assembly.FullName, typeof(Program).FullName);
                Assert.Equal(new[] { "MainView=Opened", "ScanView=Scan" }, program.SaveTwoEventsAndReadTheLog());
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        /// <summary>A domain in the program's folder whose entry assembly is a program with its product name, as the log reads it.</summary>
        private static AppDomain ProgramDomain()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "TelemetryTests-" + Guid.NewGuid().ToString("N"))).FullName;
            var name = new AssemblyName("TelemetryTestsHost");
            var host = AppDomain.CurrentDomain.DefineDynamicAssembly(name, AssemblyBuilderAccess.Save, folder);
            host.SetCustomAttribute(new CustomAttributeBuilder(typeof(AssemblyProductAttribute).GetConstructor(new[] { typeof(string) }), new object[] { "Zenvivio" }));
            var type = host.DefineDynamicModule(name.Name, name.Name + ".exe").DefineType("Host", TypeAttributes.Public);
            var main = type.DefineMethod("Main", MethodAttributes.Public | MethodAttributes.Static, typeof(void), Type.EmptyTypes);
            main.GetILGenerator().Emit(OpCodes.Ret);
            type.CreateType();
            host.SetEntryPoint(main);
            host.Save(name.Name + ".exe");

            var domain = AppDomain.CreateDomain("Telemetry", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            domain.ExecuteAssembly(Path.Combine(folder, name.Name + ".exe"));
            return domain;
        }

        /// <summary>Runs in the program's domain.</summary>
        public sealed class Program : MarshalByRefObject
        {
            public string[] SaveTwoEventsAndReadTheLog()
            {
                using (var container = new CompositionContainer(new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory, "Infrastructure.Telemetry.dll")))
                {
                    var save = container.GetExportedValue<Action<AnalyticsEventArgs>>();
                    save(new AnalyticsEventArgs(new AnalyticsEvent { ObjectName = "MainView", Name = "Opened" }));
                    save(new AnalyticsEventArgs(new AnalyticsEvent { ObjectName = "ScanView", Name = "Scan" }));

                    var log = container.GetExportedValue<FileEventLog>();
                    try
                    {
                        using (var stream = new IsolatedStorageFileStream(log.FileName, FileMode.Open, log.Storage))
                            return ((Telemetry)new XmlSerializer(typeof(Telemetry)).Deserialize(stream)).Items.Select(i => i.Name + "=" + i.Value).ToArray();
                    }
                    finally
                    {
                        log.Storage.DeleteFile(log.FileName);
                    }
                }
            }
        }
    }
}
