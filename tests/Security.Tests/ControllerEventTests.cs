using System.Collections.Concurrent;
using System.IO;
using System.Linq;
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
            File.WriteAllText(Path.Combine(ServiceJoin.ScanFolder, "eicar.com"), ServiceJoin.Eicar);
            File.WriteAllText(Path.Combine(ServiceJoin.ScanFolder, "clean.txt"), "nothing here");
            var states = new ConcurrentQueue<State>();
            var progress = new ConcurrentQueue<ScanProgress>();
            aggregator.GetEvent<Events.Scan.ScanProgressStateEvent>().Subscribe(s => states.Enqueue(s.State));
            aggregator.GetEvent<Events.Scan.ScanProgressEvent>().Subscribe(p => progress.Enqueue(p));

            Assert.True(ScanCommands.Start.CanExecute(null));
            ScanCommands.Start.Execute(null);

            Assert.True(ServiceJoin.WaitFor(() => states.Contains(State.ScanResults)));
            Assert.Contains(progress, p => p.FoundThreatName == "EICAR-Test-File");
            Assert.True(ServiceJoin.WaitFor(() => ScanCommands.Start.CanExecute(null)));
            Assert.False(ScanCommands.Pause.CanExecute(null));
        }

        [Fact]
        public void ScanForProblemsChecksTheDefinitionsFirstThenScans()
        {
            var aggregator = ServiceJoin.Aggregator;
            Assert.True(ServiceJoin.WaitFor(() => ApplicationCommands.ScanForProblems.CanExecute(null)));
            var merges = new ConcurrentQueue<DataModel.Controllers.ThreatDefinition.Status>();
            var states = new ConcurrentQueue<State>();
            aggregator.GetEvent<Events.ThreatDefinition.MergeEvent>().Subscribe(m => merges.Enqueue(m.Status));
            aggregator.GetEvent<Events.Scan.ScanProgressStateEvent>().Subscribe(s => states.Enqueue(s.State));

            ApplicationCommands.ScanForProblems.Execute(null);

            Assert.True(ServiceJoin.WaitFor(() => states.Contains(State.ScanResults)));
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

            var result = ServiceJoin.Container.Resolve<Interfaces.Quarantine.IQuarantine>().QuarantineFile(1, file);

            Assert.False(string.IsNullOrEmpty(result.QuarantineId));
            Assert.False(File.Exists(file));
            Assert.True(ServiceJoin.WaitFor(() => !states.IsEmpty));
        }
    }
}
