/*
 * Drives the scan, quarantine, registration and definition controllers through the container
 * ServiceJoin builds, and checks what they publish on the event aggregator or leave on disk.
 * Events may arrive on other threads, so the handlers push into concurrent queues or counters.
 * Each test polls those with ServiceJoin.WaitFor until the expected state shows up or the timeout
 * passes. The controllers are reached through their Instance properties. The Service collection
 * keeps xUnit from running this class in parallel with other classes in that collection.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using DataModel.Controllers.ScanControl;
using Services.Controllers.Quarantine;
using Services.Controllers.Registration;
using Services.Controllers.ScanControl;
using Services.Controllers.ThreatDefinition;
using Xunit;

namespace Security.Tests
{
    /// <summary>The controllers (Services) on the service stand-in.</summary>
    [Collection("Service")]
    public class ControllerTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts with the test file
        /// present in the scan folder.
        /// </summary>
        public ControllerTests()
        {
            // Reading Container runs ServiceJoin.Join on first use, which creates ScanFolder;
            // without it the write below would fail on a missing folder.
            var joined = ServiceJoin.Container;
            File.WriteAllText(Path.Combine(ServiceJoin.ScanFolder, "eicar.com"), ServiceJoin.Eicar);
        }

        /// <summary>
        /// Each call adds a new subscriber and queue, so a test sees only the states published
        /// after it called this. The queue is concurrent because publishing and polling may happen
        /// on different threads.
        /// </summary>
        private static ConcurrentQueue<State> States()
        {
            var states = new ConcurrentQueue<State>();
            ServiceJoin.Aggregator.GetEvent<Events.Scan.ScanProgressStateEvent>().Subscribe(s => states.Enqueue(s.State));
            return states;
        }

        [Fact]
        public void QuickScanRunsToItsEndAndLeavesItsResults()
        {
            var states = States();

            ScanControl.Instance.Scan(ScanType.Quick);

            // WaitFor polls every 50 ms for up to 20 s by default; the test waits for ScanResults
            // before it reads the results file.
            Assert.True(ServiceJoin.WaitFor(() => states.Contains(State.ScanResults)));
            Assert.True(File.Exists(ScanControl.Instance.LastScanResultsPath));
            Assert.Contains("EICAR", File.ReadAllText(ScanControl.Instance.LastScanResultsPath));
        }

        [Fact]
        public void AScanPausedOnItsFirstProgressResumesOrAborts()
        {
            var states = States();
            // Pauses only on the first progress event. The handler clears the flag so that later
            // progress events of the resumed scan don't pause it again.
            bool pause = true;
            ServiceJoin.Aggregator.GetEvent<Events.Scan.ScanProgressEvent>().Subscribe(p =>
            {
                if (pause)
                {
                    pause = false;
                    ScanControl.Instance.Pause();
                }
            });

            ScanControl.Instance.Scan(ScanType.Quick);
            Assert.True(ServiceJoin.WaitFor(() => states.Contains(State.Paused)));
            ScanControl.Instance.Resume();
            Assert.True(ServiceJoin.WaitFor(() => states.Contains(State.ScanResults)));

            // Empties the queue so the first run's Paused and ScanResults can neither satisfy the
            // waits below nor fail the final DoesNotContain.
            while (states.TryDequeue(out _))
            {
            }
            // Re-arms the handler so the second scan pauses too.
            pause = true;
            ScanControl.Instance.Scan(ScanType.Quick);
            Assert.True(ServiceJoin.WaitFor(() => states.Contains(State.Paused)));
            ScanControl.Instance.Abort();
            Assert.True(ServiceJoin.WaitFor(() => states.Contains(State.Aborted)));
            // A scan aborted while paused must never reach ScanResults.
            Assert.DoesNotContain(State.ScanResults, states);
        }

        [Fact]
        public void AConfigurationWriteIsEchoedOnlyWhenAllowed()
        {
            int raised = 0, directly = 0;
            ServiceJoin.Aggregator.GetEvent<Events.Scan.ConfigurationChangedEvent>().Subscribe(o => raised++);
            // A second handler is added beside the aggregator's and hears the same echo.
            ScanControl.Instance.ConfigurationChanged += (s, e) => directly++;
            var configuration = ScanControl.Instance.Configuration;
            Assert.Contains("ScanConfig", configuration);

            ScanControl.Instance.Configuration = configuration.Replace("</ScanConfig>", "<!-- one --></ScanConfig>");
            // With the flag still off, this write must not be echoed; WaitFor returns false once
            // its 1 s timeout passes.
            Assert.False(ServiceJoin.WaitFor(() => raised > 0, 1000));

            ScanControl.Instance.AllowToRaiseConfigurationChangedEvent = true;
            ScanControl.Instance.Configuration = configuration.Replace("</ScanConfig>", "<!-- two --></ScanConfig>");
            Assert.True(ServiceJoin.WaitFor(() => raised > 0 && directly > 0));
            // Both counters must be exactly 1: one echo reached the aggregator and the direct
            // handler, rather than one echo for each write.
            Assert.Equal(1, raised);
            Assert.Equal(1, directly);
        }

        [Fact]
        public void QuarantinedFileIsRestoredOrDeleted()
        {
            var restored = Path.Combine(ServiceJoin.DataFolder, "restore-me.com");
            File.WriteAllText(restored, ServiceJoin.Eicar);
            // Quarantining moves the file out of place; the returned id is the key for the record,
            // restore and delete calls.
            var id = Quarantine.Instance.QuarantineFile(1, restored).QuarantineId;
            Assert.False(File.Exists(restored));
            Assert.False(string.IsNullOrEmpty(Quarantine.Instance.GetQuarantineRecord(id)));

            // Restoring into the same folder brings the file back under its original name.
            Quarantine.Instance.UnquarantineThreat(id, ServiceJoin.DataFolder, false);
            Assert.True(File.Exists(restored));

            // The restored file is quarantined again and gets its own id; that entry is then
            // deleted rather than restored.
            var deleted = Quarantine.Instance.QuarantineFile(1, restored).QuarantineId;
            Quarantine.Instance.DeleteQuarantinedThreat(deleted);
            // After deletion the record lookup is empty and the file is not back in the folder.
            Assert.True(string.IsNullOrEmpty(Quarantine.Instance.GetQuarantineRecord(deleted)));
            Assert.False(File.Exists(restored));
        }

        [Fact]
        public void TheLicenceServerRefusesAKey()
        {
            var statuses = new ConcurrentQueue<DataModel.Controllers.Registration.Status>();
            ServiceJoin.Aggregator.GetEvent<Events.Registration.RegistrationCodeStatusEvent>().Subscribe(statuses.Enqueue);

            // The test expects the licence check to refuse this key.
            Registration.Instance.RegisterProduct("ABCDE-FGHIJ-KLMNO-PQRST-UVWXY");

            // Waits for any status at all, then checks that neither the published statuses nor the
            // final status are Valid.
            Assert.True(ServiceJoin.WaitFor(() => !statuses.IsEmpty));
            Assert.NotEqual(DataModel.Controllers.Registration.Status.Valid, Registration.Instance.RegistrationStatus);
            Assert.DoesNotContain(DataModel.Controllers.Registration.Status.Valid, statuses);
            // Without a valid key, the service's Sku stays non-premium.
            Assert.False(Product.Utils.IsPremiumSku(Services.Controllers.Service.Service.Instance.Sku));
        }

        [Fact]
        public void ADefinitionCheckReportsItsStagesToTheEnd()
        {
            var merges = new ConcurrentQueue<DataModel.Controllers.ThreatDefinition.Status>();
            ServiceJoin.Aggregator.GetEvent<Events.ThreatDefinition.MergeEvent>().Subscribe(m => merges.Enqueue(m.Status));

            ThreatDefinition.Instance.CheckForUpdate();

            // Either final status passes, because whether an update is needed depends on the
            // definitions already in place.
            Assert.True(ServiceJoin.WaitFor(() => merges.Any(m => m == DataModel.Controllers.ThreatDefinition.Status.NoUpdateNeeded
                                                               || m == DataModel.Controllers.ThreatDefinition.Status.Done)));
        }
    }
}
