/*
 * Starts the program once in an application domain of its own and checks, through a proxy, what
 * its composition root resolves and runs. StartProgram writes a file into the scan folder, builds
 * and saves an executable whose Main only returns, and executes it in a new domain so that domain
 * has an entry assembly; it then creates a Start object there. The Lazy field does this on first
 * use, so every test instance shares one program and one folder. Each instance points the data and
 * scan-path variables at that folder before taking the program and restores them in Dispose. Every
 * test calls Start.Resolve before the other Start methods.
 */
using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading;
using Xunit;
using Zenvivio;

namespace Security.Tests
{
    /// <summary>
    /// The program's start in an application domain of its own: its entry assembly is a program, its singletons are
    /// its own, and the service stand-in keeps its data in a folder of this test.
    /// </summary>
    public class StartTests : IDisposable
    {
        /// <summary>
        /// Static, like the program, so every test instance points the variables at the same folder
        /// the shared program was started with.
        /// </summary>
        private static readonly string folder = Path.Combine(Path.GetTempPath(), "StartTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Lazy runs StartProgram only on the first read of Value, and every later instance gets
        /// the same proxy.
        /// </summary>
        private static readonly Lazy<Start> program = new Lazy<Start>(StartProgram);
        /// <summary>
        /// Values from before the constructor changes them; Dispose restores them, and a null
        /// original removes the variable.
        /// </summary>
        private readonly string previousData = Environment.GetEnvironmentVariable("NORVELIN_DATA");
        private readonly string previousScanPath = Environment.GetEnvironmentVariable("NORVELIN_SCAN_PATH");
        private readonly Start start;

        public StartTests()
        {
            // Set before program.Value, so on first use the program's domain starts with its data
            // and scan folders inside this folder; environment variables are shared by all domains
            // of the process.
            Environment.SetEnvironmentVariable("NORVELIN_DATA", Path.Combine(folder, "Service"));
            Environment.SetEnvironmentVariable("NORVELIN_SCAN_PATH", Path.Combine(folder, "ToScan"));
            start = program.Value;
        }

        /// <summary>
        /// One program for the whole run, as there is one per process; its domain stays loaded, as Mono does not
        /// unload a domain whose scan threads still run.
        /// </summary>
        private static Start StartProgram()
        {
            Directory.CreateDirectory(Path.Combine(folder, "ToScan"));
            // The scan folder holds one file with ServiceJoin.Eicar's text, which the scan test
            // then scans.
            File.WriteAllText(Path.Combine(folder, "ToScan", "eicar.com"), ServiceJoin.Eicar);

            var name = new AssemblyName("StartTestsHost");
            // Save access with folder as the output directory, so the Save call at the end writes
            // StartTestsHost.exe there.
            var host = AppDomain.CurrentDomain.DefineDynamicAssembly(name, AssemblyBuilderAccess.Save, folder);
            // The two attributes give the entry assembly an informational version and a product
            // name, as a program's own assembly carries them.
            host.SetCustomAttribute(new CustomAttributeBuilder(typeof(AssemblyInformationalVersionAttribute).GetConstructor(new[] { typeof(string) }), new object[] { "1.0.0" }));
            host.SetCustomAttribute(new CustomAttributeBuilder(typeof(AssemblyProductAttribute).GetConstructor(new[] { typeof(string) }), new object[] { "Zenvivio" }));
            var type = host.DefineDynamicModule(name.Name, name.Name + ".exe").DefineType("Host", TypeAttributes.Public);
            var main = type.DefineMethod("Main", MethodAttributes.Public | MethodAttributes.Static, typeof(void), Type.EmptyTypes);
            // Main only returns, so executing the assembly does nothing except make it the
            // domain's entry assembly.
            main.GetILGenerator().Emit(OpCodes.Ret);
            // CreateType completes the type, which Save requires.
            type.CreateType();
            host.SetEntryPoint(main);
            host.Save(name.Name + ".exe");

            // The new domain's base is the test's own directory, so it loads the program's
            // assemblies from there; the host executable is loaded by its path.
            var domain = AppDomain.CreateDomain("Start", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            // After ExecuteAssembly returns, Assembly.GetEntryAssembly in that domain returns the
            // host.
            domain.ExecuteAssembly(Path.Combine(folder, name.Name + ".exe"));
            // Start derives from MarshalByRefObject, so it is constructed in the new domain and
            // the tests call it through a proxy.
            return (Start)domain.CreateInstanceAndUnwrap(typeof(Start).Assembly.FullName, typeof(Start).FullName);
        }

        [Fact]
        public void ResolveJoinsTheScanPathFromTheCommandToTheScanScreensModel()
        {
            // Resolve comes first because the scan command is reached through the resolved
            // program.
            Assert.True(start.Resolve());
            Assert.True(start.ScanReachesTheScanModel());
        }

        [Fact]
        public void TheStartsWordsExecuteTheCommandsTheyName()
        {
            Assert.True(start.Resolve());
            // NOSUCHWORD is unknown and must not keep Execute from running the commands for the
            // other two words.
            Assert.True(start.WordsRunTheirCommands("SCAN", "CHECKUPDATES", "NOSUCHWORD"));
        }

        [Fact]
        public void WithoutAValidKeyTheFirewallHipsAndPatchModelsStayUnbuilt()
        {
            Assert.True(start.Resolve());
            // The first three entries are the concrete types Unity returns for the firewall, HIPS
            // and patch management interfaces; the last three tell whether each model's private
            // field is still null.
            Assert.Equal(new[] { "NullFirewall", "NullHips", "NullPatchManagement", "unbuilt", "unbuilt", "unbuilt" }, start.PremiumParts());
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("NORVELIN_DATA", previousData);
            Environment.SetEnvironmentVariable("NORVELIN_SCAN_PATH", previousScanPath);
        }

        /// <summary>Runs inside the start's domain; each method reports back in plain values.</summary>
        public sealed class Start : MarshalByRefObject
        {
            private bool resolved;

            /// <summary>Resolves the program once, as its start does.</summary>
            public bool Resolve()
            {
                // A timed-out attempt leaves resolved false, so the next call subscribes again and
                // resolves again.
                if (!resolved)
                {
                    var done = new ManualResetEventSlim();
                    // Subscribed before Resolve, so a Resolved event raised during the call is not
                    // missed.
                    CompositionRoot.Resolved += (s, e) => done.Set();
                    CompositionRoot.Resolve();
                    // Waits at most 60 seconds; the result is whether Resolved was raised within
                    // that time.
                    resolved = done.Wait(60000);
                }
                return resolved;
            }

            public bool WordsRunTheirCommands(params string[] words)
            {
                var merges = 0;
                // Events can arrive on other threads, so the states go into a concurrent queue;
                // the merge counter is read by the polling condition below.
                var states = new System.Collections.Concurrent.ConcurrentQueue<DataModel.Controllers.ScanControl.State>();
                EventAggregation.ControllerEventAggregator.Instance.GetEvent<Events.ThreatDefinition.MergeEvent>().Subscribe(m => merges++);
                EventAggregation.ControllerEventAggregator.Instance.GetEvent<Events.Scan.ScanProgressStateEvent>().Subscribe(p => states.Enqueue(p.State));
                var arguments = new CommandLineArgumentParser();
                // The words become parsed arguments, as they would from a command line.
                arguments.Parse(words);

                StartupCommands.Execute(arguments);

                // True once a threat-definition merge has been published and a ScanResults
                // progress state has been seen.
                return ServiceJoin.WaitFor(() => merges > 0 && System.Linq.Enumerable.Contains(states, DataModel.Controllers.ScanControl.State.ScanResults));
            }

            public string[] PremiumParts()
            {
                // Reads the container from CompositionRoot's private static unity field by
                // reflection, so renaming that field breaks this method.
                var unity = (Unity.IUnityContainer)typeof(CompositionRoot).GetField("unity", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                // Reports "built" when the named private instance field of the model is not null.
                Func<object, string, string> built = (model, field) =>
                    model.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(model) == null ? "unbuilt" : "built";
                return new[]
                {
                    Unity.UnityContainerExtensions.Resolve<Interfaces.Firewall.IFirewall>(unity).GetType().Name,
                    Unity.UnityContainerExtensions.Resolve<Interfaces.Firewall.Hips.IHips>(unity).GetType().Name,
                    Unity.UnityContainerExtensions.Resolve<Interfaces.PatchManagement.IPatchManagement>(unity).GetType().Name,
                    built(Models.Controllers.Firewall.FirewallModel.Instance, "firewall"),
                    built(Models.Settings.Firewall.Hips.HipsModel.Instance, "eventAggregator"),
                    built(Models.Controllers.PatchManagement.PatchManagementModel.Instance, "patchManagement"),
                };
            }

            public bool ScanReachesTheScanModel()
            {
                // Cleared when the scan starts, filled from its results file when it ends.
                var model = Models.Controllers.ScanControl.ScanResultsModel.Instance;
                var changes = 0;
                model.ScanResultsChanged += (s, e) => changes++;
                // Waits until the start command can execute; the wait's result is ignored, and
                // Execute runs either way.
                ServiceJoin.WaitFor(() => ControllerCommands.ScanCommands.Start.CanExecute(null));
                ControllerCommands.ScanCommands.Start.Execute(null);
                // At least two changes are required, with Results set; a single change could be
                // only the clearing.
                return ServiceJoin.WaitFor(() => changes >= 2 && model.Results != null);
            }
        }
    }
}
