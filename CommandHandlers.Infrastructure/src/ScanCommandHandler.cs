/*
 * Connects the shared scan commands to an injected scan controller and keeps three flags
 * (scanning, paused, cleaning) that decide which commands are enabled. The first non-null event
 * aggregator injected triggers the wiring: command handlers are attached and the handler
 * subscribes to scan progress state events. From then on, both the command handlers and those
 * state events update the flags. A state change that leaves no scan running requeries every
 * command's can-execute state. Starting a scan deletes the temp copy of the last results file, and
 * cleaning passes that temp path to the controller.
 */
#region Using
using DataModel.Controllers.ScanControl;
using Infrastructure;
using Interfaces.ScanControl;
using Microsoft.Practices.Prism.Events;
using Unity;
using System;
using System.IO;
using System.Reflection;

#endregion

namespace CommandHandlers.Infrastructure
{
    /// <summary>
    /// The constructor is private, so callers reach the one instance through GetInstance.
    /// </summary>
    public sealed class ScanCommandHandler : Singleton<ScanCommandHandler>
    {
        #region Private Fields

        [Obfuscation(Exclude = false)]
        private IEventAggregator eventAggregator;

        [Obfuscation(Exclude = false)]
        private bool isCleaning;

        /// <summary>
        /// Set by PauseScan and by a Paused state event; cleared only by ResumeScan and StopScan,
        /// so no state event ever unpauses.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private bool isPaused;

        /// <summary>
        /// Set true when a scan starts and by any progress state that reaches the default case;
        /// cleared by StopScan and by the Cleaning, Idle, ScanResults and Failed states.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private bool isScanning;

        [Obfuscation(Exclude = false)]
        private IScanControl scanControl;

        #endregion

        #region Constructors

        private ScanCommandHandler() { }

        #endregion

        #region Public Methods and Operators

        [Dependency]
        public IEventAggregator EventAggregator
        {
            get { return eventAggregator; }

            // Commands are wired and the subscription made only when the old value was null, so
            // each handler is attached once; replacing a non-null aggregator later only swaps the
            // field.
            set
            {
                if (value != eventAggregator)
                {
                    var oldInstance = eventAggregator;
                    eventAggregator = value;

                    if (null == oldInstance)
                    {
                        InitializeCommands();

                        EventAggregator.GetEvent<Events.Scan.ScanProgressStateEvent>().Subscribe(
                            o => ScanControlScanProgressStateChanged(o));
                    }
                }
            }
        }

        [Dependency]
        public IScanControl ScanControl
        {
            get { return scanControl; }
            set { scanControl = value; }
        }

        /// <summary>
        /// Returns the instance held by the Singleton base.
        /// </summary>
        public static ScanCommandHandler GetInstance()
        {
            return Instance;
        }

        #endregion

        #region Methods

        [Obfuscation(Exclude = false)]
        private bool CanExecuteCleanCommand(object parameter)
        {
            return !isScanning;
        }

        [Obfuscation(Exclude = false)]
        private bool CanExecutePauseScanCommand(object parameter)
        {
            return isScanning && !isPaused;
        }

        [Obfuscation(Exclude = false)]
        private bool CanExecuteResumeScanCommand(object parameter)
        {
            return isPaused;
        }

        [Obfuscation(Exclude = false)]
        private bool CanExecuteStartScanCommand(object parameter)
        {
            return !isScanning;
        }

        [Obfuscation(Exclude = false)]
        private bool CanExecuteStopScanCommand(object parameter)
        {
            // Stop stays enabled while cleaning, so it can also abort a clean.
            return isScanning || isCleaning;
        }

        [Obfuscation(Exclude = false)]
        private void CleanCommandExecuted(object parameter)
        {
            ScanControl.Clean(GetLastScanResultsTempFileName());
        }

        [Obfuscation(Exclude = false)]
        private void PauseScanCommandExecuted(object parameter)
        {
            PauseScan();
        }

        [Obfuscation(Exclude = false)]
        private void ResumeScanCommandExecuted(object obj)
        {
            ResumeScan();
        }

        [Obfuscation(Exclude = false)]
        private void ScanControlScanProgressStateChanged(ScanProgressState e)
        {
            HandleStateChanged(e.State);
        }

        [Obfuscation(Exclude = false)]
        private void StartScanCommandExecuted(object parameter)
        {
            // A non-null parameter is parsed by its string form as a ScanType name or number, and
            // Enum.Parse throws ArgumentException when it matches nothing; null falls back to
            // Quick.
            StartScan((parameter != null) ? (ScanType)Enum.Parse(typeof(ScanType), parameter.ToString()) : ScanType.Quick);
        }

        [Obfuscation(Exclude = false)]
        private void StartScheduledScanCommandExecuted(object parameter)
        {
            // Unboxing needs a boxed int; any other parameter type throws InvalidCastException.
            StartScheduledScan((int)parameter);
        }

        [Obfuscation(Exclude = false)]
        private void StopScanCommandExecuted(object parameter)
        {
            StopScan();
        }

        [Obfuscation(Exclude = false)]
        private void DeleteScanResultsTempFile()
        {
            string tempFile = GetLastScanResultsTempFileName();
            if (File.Exists(tempFile))
            {
                File.Delete(tempFile);
            }
        }

        [Obfuscation(Exclude = false)]
        private void InitializeCommands()
        {
            (ControllerCommands.ScanCommands.Clean).CanExecuteHandler += CanExecuteCleanCommand;
            (ControllerCommands.ScanCommands.Clean).ExecuteHandler += CleanCommandExecuted;

            (ControllerCommands.ScanCommands.Pause).CanExecuteHandler += CanExecutePauseScanCommand;
            (ControllerCommands.ScanCommands.Pause).ExecuteHandler += PauseScanCommandExecuted;

            (ControllerCommands.ScanCommands.Resume).CanExecuteHandler += CanExecuteResumeScanCommand;
            (ControllerCommands.ScanCommands.Resume).ExecuteHandler += ResumeScanCommandExecuted;

            (ControllerCommands.ScanCommands.Start).CanExecuteHandler += CanExecuteStartScanCommand;
            (ControllerCommands.ScanCommands.Start).ExecuteHandler += StartScanCommandExecuted;

            (ControllerCommands.ScanCommands.StartScheduled).CanExecuteHandler += CanExecuteStartScanCommand;
            (ControllerCommands.ScanCommands.StartScheduled).ExecuteHandler += StartScheduledScanCommandExecuted;

            (ControllerCommands.ScanCommands.Stop).CanExecuteHandler += CanExecuteStopScanCommand;
            (ControllerCommands.ScanCommands.Stop).ExecuteHandler += StopScanCommandExecuted;
        }

        [Obfuscation(Exclude = false)]
        private string GetLastScanResultsTempFileName()
        {
            // Keeps only the file name of the last results path and places it in the temp folder,
            // e.g. a results path ending in results.xml yields results.xml under
            // Path.GetTempPath().
            return Path.Combine(Path.GetTempPath(), Path.GetFileName(ScanControl.LastScanResultsPath));
        }

        [Obfuscation(Exclude = false)]
        private void HandleStateChanged(State state)
        {
            switch (state)
            {
                case State.Cleaning:
                    isCleaning = true;
                    isScanning = false;
                    break;
                case State.CleaningComplete:
                    isCleaning = false;
                    break;
                case State.Idle:
                case State.ScanResults:
                case State.Failed:
                    isCleaning = false;
                    isScanning = false;
                    break;
                // Only the pause flag changes, so isScanning stays true and the requery below is
                // skipped.
                case State.Paused:
                    isPaused = true;
                    break;
                // Idle and ScanResults are handled above, so this expression is true for every
                // state that gets here; CleaningComplete and Paused leave isScanning untouched.
                default:
                    isScanning = state != State.Idle && State.ScanResults != state;
                    break;
            }

            // Progress states during a scan skip the requery; commands are refreshed once scanning
            // ends or cleaning begins.
            if (!isScanning)
            {
                Commanding.CommandUtils.UpdateCanExecute();
            }
        }

        [Obfuscation(Exclude = false)]
        private void PauseScan()
        {
            // The flag is set only after the controller call, so if Pause throws, isPaused keeps
            // its old value.
            ScanControl.Pause();
            isPaused = true;
        }

        [Obfuscation(Exclude = false)]
        private void ResumeScan()
        {
            ScanControl.Resume();
            isPaused = false;
        }

        [Obfuscation(Exclude = false)]
        private void StartScan(ScanType scanType)
        {
            // Removes the temp copy left by the previous scan before the new one begins.
            DeleteScanResultsTempFile();

            // Flags are set before Scan so can-execute checks made while the call runs already see
            // a scan in progress.
            isScanning = true;
            isCleaning = false;

            ScanControl.Scan(scanType);
        }

        [Obfuscation(Exclude = false)]
        private void StartScheduledScan(int scheduleID)
        {
            DeleteScanResultsTempFile();

            isScanning = true;
            isCleaning = false;

            ScanControl.ScanScheduledOnDemand(scheduleID);
        }

        [Obfuscation(Exclude = false)]
        private void StopScan()
        {
            // isCleaning is left as is here and is cleared later by a CleaningComplete, Idle,
            // ScanResults or Failed state event.
            isPaused = false;
            isScanning = false;

            ScanControl.Abort();
        }
        #endregion
    }
}
