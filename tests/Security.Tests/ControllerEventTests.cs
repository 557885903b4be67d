using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Threading;
using ControllerCommands;
using DataModel.Controllers.ScanControl;
using Unity;
using Xunit;

namespace Security.Tests
{
    [Collection("Service")]
    public class ControllerEventTests
    {
        [Fact]
        public void ScanStartedByItsCommandReportsProgressAndStatesThroughTheAggregator()
        {
            var aggregator = ServiceJoin.Aggregator;
            // eicar.com holds the EICAR test string, which the scan must report as
            // EICAR-Test-File; clean.txt gives the scan a file with no finding.
            File.WriteAllText(Path.Combine(ServiceJoin.ScanFolder, "eicar.com"), ServiceJoin.Eicar);
            File.WriteAllText(Path.Combine(ServiceJoin.ScanFolder, "clean.txt"), "nothing here");
            var states = new ConcurrentQueue<State>();
            var progress = new ConcurrentQueue<ScanProgress>();
            aggregator.GetEvent<Events.Scan.ScanProgressStateEvent>().Subscribe(s => states.Enqueue(s.State));
            aggregator.GetEvent<Events.Scan.ScanProgressEvent>().Subscribe(p => progress.Enqueue(p));

            Assert.True(ScanCommands.Start.CanExecute(null));
            ScanCommands.Start.Execute(null);

            // Start comes back only after the results state, so it is awaited with WaitFor, while
            // Pause is checked at once as off.
            Assert.True(ServiceJoin.WaitFor(() => states.Contains(State.ScanResults)));
            Assert.Contains(progress, p => p.FoundThreatName == "EICAR-Test-File");
            Assert.True(ServiceJoin.WaitFor(() => ScanCommands.Start.CanExecute(null)));
            Assert.False(ScanCommands.Pause.CanExecute(null));
        }

        [Fact]
        public void ScanForProblemsChecksTheDefinitionsFirstThenScans()
        {
            var aggregator = ServiceJoin.Aggregator;
            // The wait lets a scan left over from an earlier test finish, since ScanForProblems is
            // available only when nothing is running.
            Assert.True(ServiceJoin.WaitFor(() => ApplicationCommands.ScanForProblems.CanExecute(null)));
            var merges = new ConcurrentQueue<DataModel.Controllers.ThreatDefinition.Status>();
            var states = new ConcurrentQueue<State>();
            aggregator.GetEvent<Events.ThreatDefinition.MergeEvent>().Subscribe(m => merges.Enqueue(m.Status));
            aggregator.GetEvent<Events.Scan.ScanProgressStateEvent>().Subscribe(s => states.Enqueue(s.State));

            ApplicationCommands.ScanForProblems.Execute(null);

            Assert.True(ServiceJoin.WaitFor(() => states.Contains(State.ScanResults)));
            // There is no wait here: reaching ScanResults already requires the definitions check
            // to have come first, so at least one MergeEvent must have arrived.
            Assert.NotEmpty(merges);
            Assert.True(ServiceJoin.WaitFor(() => ApplicationCommands.ScanForProblems.CanExecute(null)));
        }
    
        [Fact]
        public void QuarantineChangesReachTheAggregator()
        {
            var aggregator = ServiceJoin.Aggregator;
            var file = Path.Combine(ServiceJoin.DataFolder, "quarantine-me.com");
            File.WriteAllText(file, ServiceJoin.Eicar);
            var states = new ConcurrentQueue<DataModel.Controllers.Quarantine.State>();
            aggregator.GetEvent<Events.Quarantine.StateEvent>().Subscribe(s => states.Enqueue(s));

            // The quarantine controller is resolved and called directly rather than through a
            // command. The call must return an id, the file must be gone, and a state event must
            // follow.
            var result = ServiceJoin.Container.Resolve<Interfaces.Quarantine.IQuarantine>().QuarantineFile(1, file);

            Assert.False(string.IsNullOrEmpty(result.QuarantineId));
            Assert.False(File.Exists(file));
            Assert.True(ServiceJoin.WaitFor(() => !states.IsEmpty));
        }
    
        [Fact]
        public void PauseResumeAndStopCommandsFollowTheScan()
        {
            var aggregator = ServiceJoin.Aggregator;
            File.WriteAllText(Path.Combine(ServiceJoin.ScanFolder, "eicar.com"), ServiceJoin.Eicar);
            // The wait ensures Start is available before it is executed, so no earlier scan is
            // still running.
            Assert.True(ServiceJoin.WaitFor(() => ScanCommands.Start.CanExecute(null)));
            var paused = new ManualResetEventSlim();
            aggregator.GetEvent<Events.Scan.ScanProgressEvent>().Subscribe(p =>
            {
                // Progress events keep arriving, so paused makes the handler pause only once, on
                // the first event where Pause is available.
                if (!paused.IsSet && ScanCommands.Pause.CanExecute(null))
                {
                    ScanCommands.Pause.Execute(null);
                    paused.Set();
                }
            });

            ScanCommands.Start.Execute(null);

            Assert.True(paused.Wait(20000));
            // Execute finished before paused.Set, so these are checked without waiting:
            // availability must already have changed during the Pause call.
            Assert.False(ScanCommands.Pause.CanExecute(null));
            Assert.True(ScanCommands.Resume.CanExecute(null));
            Assert.True(ScanCommands.Stop.CanExecute(null));
            Assert.False(ScanCommands.Start.CanExecute(null));

            ScanCommands.Stop.Execute(null);

            // Resume must be off as soon as Stop returns, while Start comes back only after the
            // scan winds down.
            Assert.False(ScanCommands.Resume.CanExecute(null));
            Assert.True(ServiceJoin.WaitFor(() => ScanCommands.Start.CanExecute(null)));
        }

        [Fact]
        public void ScanCommandsRefuseParametersOfTheWrongKind()
        {
            var joined = ServiceJoin.Container;
            Assert.True(ServiceJoin.WaitFor(() => ScanCommands.Start.CanExecute(null)));

            // Each wrong parameter throws its own type: a name of no scan gives ArgumentException,
            // a string for StartScheduled gives InvalidCastException, and null gives
            // NullReferenceException. Start stays available afterwards, so none of these started a
            // scan.
            Assert.Throws<ArgumentException>(() => ScanCommands.Start.Execute("NoSuchScan"));
            Assert.Throws<InvalidCastException>(() => ScanCommands.StartScheduled.Execute("1"));
            Assert.Throws<NullReferenceException>(() => ScanCommands.StartScheduled.Execute(null));
            Assert.True(ScanCommands.Start.CanExecute(null));
        }

        [Fact]
        public void PatchCommandsReachThePatchControllerBehindTheEditionGate()
        {
            // The patch controller is registered in a child container, leaving the parent
            // container without it. BuildUp then injects it into the existing handler singleton,
            // which opens the commands behind the edition gate.
            var premium = ServiceJoin.Container.CreateChildContainer()
                .RegisterInstance<Interfaces.PatchManagement.IPatchManagement>(Services.Controllers.PatchManagement.PatchManagement.Instance);
            premium.BuildUp(CommandHandlers.Infrastructure.SoftwarePatchUpdatesCommandHandlers.Instance);
            Assert.True(ApplicationCommands.CheckForSoftwarePatchUpdates.CanExecute(null));
            Assert.False(ApplicationCommands.CancelSoftwarePatchUpdates.CanExecute(null));

            ApplicationCommands.CheckForSoftwarePatchUpdates.Execute(null);

            // While a check runs, Check is off, Cancel is on and InstallPatches is off; Cancel
            // then ends the check before the test returns.
            Assert.False(ApplicationCommands.CheckForSoftwarePatchUpdates.CanExecute(null));
            Assert.True(ApplicationCommands.CancelSoftwarePatchUpdates.CanExecute(null));
            Assert.False(ApplicationCommands.InstallPatches.CanExecute(null));
            ApplicationCommands.CancelSoftwarePatchUpdates.Execute(null);
        }
    
        [Fact]
        public void TrayCommandsReachTheirControllers()
        {
            var states = new ConcurrentQueue<DataModel.Controllers.ActiveProtection.State>();
            ServiceJoin.Aggregator.GetEvent<Events.ActiveProtection.StateChangedEvent>().Subscribe(states.Enqueue);

            // Enable and Disable run back to back, and the test waits for a Disabled state without
            // checking the order of states.
            Tray.TrayCommands.EnableActiveProtection.Execute(null);
            Tray.TrayCommands.DisableActiveProtection.Execute(null);
            Assert.True(ServiceJoin.WaitFor(() => states.Contains(DataModel.Controllers.ActiveProtection.State.Disabled)));

            Tray.TrayCommands.EnableActiveProtection.Execute(null);
            Assert.True(ServiceJoin.WaitFor(() => states.Contains(DataModel.Controllers.ActiveProtection.State.Enabled)));
            // StopAllFirewallTraffic is expected to be available while protection is enabled.
            Assert.True(Tray.TrayCommands.StopAllFirewallTraffic.CanExecute(null));
        }
    }
}
