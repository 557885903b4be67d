using System.Threading.Tasks;

namespace CommandHandlers.Infrastructure
{
    using System;
    using System.Threading;
    using Commanding;
    using DataModel.Controllers.ScanControl;
    using DataModel.Controllers.ThreatDefinition;
    using Events.Scan;
    using Events.ThreatDefinition;
    using Microsoft.Practices.Prism.Events;
    using Unity;

    /// <summary>
    /// Handles the application wide business logic associated with commands
    /// </summary>
    public sealed class ApplicationCommandHandler : global::Infrastructure.Singleton<ApplicationCommandHandler>
    {
        private State currentState;
        private IEventAggregator eventAggregator;

        /// <summary>
        /// Track if the scan is in response to the threat definitions active update status
        /// </summary>
        /// <value>
        /// If we are scanning we need an auto respond to the definition update
        /// It is expected that only one scan command will occur at a time
        /// If scanning is scheduled at the same time as updating the definitions we have a chance to do redundent
        /// work, but the alternative is to potentially have skipped listening to the update status and have no scheduled scan occur.
        /// Ultimately, we would like to move all of the automated trigger commands into this command handler and away from
        /// the scheduler and we whole heartedly support any and all changes that would make that happen in he future.
        /// </value>
        private bool isScanningForProblems;

        /// <summary>
        /// Track the scanning parameter to be re-used
        /// </summary>
        private object scanParameter;

        /// <summary>
        /// Prevents a default instance of the <see cref="ApplicationCommandHandler"/> class from being created.
        /// </summary>
        private ApplicationCommandHandler()
        {
        }

        /// <summary>
        /// Gets or sets a IEventAggregator object for publishing new events.
        /// </summary>
        /// <value>An IEventAggregator object for publishing new events.</value>
        [Dependency]
        public IEventAggregator EventAggregator
        {
            get
            {
                return this.eventAggregator;
            }

            set
            {
                // Assigning the same aggregator again does nothing, so commands and subscriptions
                // are not added twice.
                if (value != this.eventAggregator)
                {
                    IEventAggregator previousEventAggregator = this.eventAggregator;
                    this.eventAggregator = value;

                    // Commands and subscriptions are wired only on the first non-null assignment;
                    // replacing the aggregator later keeps the subscriptions on the old one and
                    // adds no new handlers.
                    if (null == previousEventAggregator)
                    {
                        this.InitializeCommands();

                        this.SubscribeToEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Gets an instance of an ApplicationCommandHandler
        /// </summary>
        /// <returns> an instance of ApplicationCommandHandler </returns>
        public static ApplicationCommandHandler GetInstance()
        {
            return Instance;
        }

        /// <summary>
        /// Cancels the scan for problems.
        /// </summary>
        /// <param name="parameter">The parameter to pass to command</param>
        private void CancelScanForProblems(object parameter)
        {
            // Cleanup runs straight after the stop request rather than waiting for the Idle
            // progress report, so a merge arriving later will not restart a scan the user
            // cancelled.
            ControllerCommands.ScanCommands.Stop.Execute(parameter);
            this.CleanupAfterScanForProblems();
        }

        /// <summary>
        /// Indicates whether this instance can cancel a scan.
        /// </summary>
        /// <param name="parameter">The parameter to pass to command</param>
        /// <returns> will always return true </returns>
        private bool CanExecuteCancelScanForProblems(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Indicates whether this instance can pause a scan.
        /// </summary>
        /// <param name="parameter">The parameter to pass to command</param>
        /// <returns> will always return true </returns>
        private bool CanExecutePauseScanForProblems(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Indicates whether this instance can resume a scan.
        /// </summary>
        /// <param name="parameter">The parameter to pass to command</param>
        /// <returns> will always return true </returns>
        private bool CanExecuteResumeScanForProblems(object parameter)
        {
            return true;
        }

        /// <summary>
        /// An idle threat scanner and no active self scan would indicate
        /// that it is appropriate to start a new self scan.
        /// </summary>
        /// <param name="parameter">The parameter to pass to command</param>
        /// <returns>
        /// <c>true</c> if this instance can scan for problems; otherwise, <c>false</c>.
        /// </returns>
        private bool CanExecuteScanForProblems(object parameter)
        {
            // Scanning is only offered while the scanner reports Idle and no scan-for-problems is
            // pending, so a second request made during the definition check cannot queue another
            // scan.
            return this.currentState == State.Idle && !this.isScanningForProblems;
        }

        /// <summary>
        /// Pauses the scan for problems.
        /// </summary>
        /// <param name="parameter">The parameter to pass to command</param>
        private void PauseScanForProblems(object parameter)
        {
            ControllerCommands.ScanCommands.Pause.Execute(parameter);
        }

        /// <summary>
        /// Resumes the scan for problems.
        /// </summary>
        /// <param name="parameter">The parameter to pass to command</param>
        private void ResumeScanForProblems(object parameter)
        {
            ControllerCommands.ScanCommands.Resume.Execute(parameter);
        }

        /// <summary>
        /// Starts a scan.
        /// </summary>
        /// <param name="parameter">The parameter to pass to command</param>
        private void ScanForProblems(object parameter)
        {
            // The flag and parameter are set before the definition check is fired, because the
            // merge reply may arrive on another thread and must find them already in place to
            // start the scan.
            this.isScanningForProblems = true;
            this.scanParameter = parameter;
            // No scan starts here; the scan starts in ThreatDefinitionMerge once the definition
            // check reports a finished status.
            ControllerCommands.ApplicationCommands.CheckForDefinitionUpdates.Execute(parameter);
        }

        /// <summary>
        /// Raises an event observing the progress state.
        /// </summary>
        /// <param name="progress">The progress state response</param>
        private void ScanProgressStateChanged(ScanProgressState progress)
        {
            // The thread dispatched may or may not be the GUI thread
            this.HandleProgressStateChanged(progress.State);
        }

        /// <summary>
        /// Receives the threat definition merge messages.
        /// </summary>
        /// <param name="e">The merge message.</param>
        private void ThreatDefinitionMerge(DataModel.Controllers.ThreatDefinition.Merge e)
        {
            // TaskScheduler.Current is used, so if this is called from a task running on a custom
            // scheduler the work stays on that scheduler; otherwise it goes to the thread pool.
            Task.Factory.StartNew(() =>
            {
                if (this.isScanningForProblems)
                {
                    // These statuses all count as "the update is over" for this purpose,
                    // including failures such as Failed or NotAllowed, so a failed
                    // update still lets the scan run on the old definitions.
                    bool isThreatDefinitionUpdated = Status.Done == e.Status
                                                  || Status.NoUpdateNeeded == e.Status
                                                  || Status.Cancelled == e.Status
                                                  || Status.Failed == e.Status
                                                  || Status.Failed == e.Status
                                                  || Status.NotAllowed == e.Status;

                    // Only initiate a threat scan of the definition update finished sucessfully
                    // Check that we are in the post-merge state, clear to start scanning.
                    if (isThreatDefinitionUpdated && this.currentState == State.Idle)
                    {
                        // Assert that we consider this an active scan
                        this.currentState = State.ScanningStarted;

                        // The saved parameter is used rather than anything from the merge message,
                        // so the scan gets the same parameter the user's command carried.
                        ControllerCommands.ScanCommands.Start.Execute(this.scanParameter);
                    }
                }
            }, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Current);
        }

        /// <summary>
        /// Clean up tasks that will be required no matter the response to the scan initiated above
        /// </summary>
        private void CleanupAfterScanForProblems()
        {
            this.isScanningForProblems = false;
            this.scanParameter = null;
        }

        /// <summary>
        /// Initializes the commands.
        /// </summary>
        private void InitializeCommands()
        {
            RelayCommand command = ControllerCommands.ApplicationCommands.CancelScanForProblems;
            // Delegate.Combine appends this handler to any already attached, so other handlers on
            // the same command still run, and this one runs after them.
            command.CanExecuteHandler = (Predicate<object>)Delegate.Combine(
                command.CanExecuteHandler, new Predicate<object>(this.CanExecuteCancelScanForProblems));
            command = ControllerCommands.ApplicationCommands.CancelScanForProblems;
            command.ExecuteHandler = (Action<object>)Delegate.Combine(
                command.ExecuteHandler, new Action<object>(this.CancelScanForProblems));

            command = ControllerCommands.ApplicationCommands.PauseScanForProblems;
            command.CanExecuteHandler = (Predicate<object>)Delegate.Combine(
                command.CanExecuteHandler, new Predicate<object>(this.CanExecutePauseScanForProblems));
            command = ControllerCommands.ApplicationCommands.PauseScanForProblems;
            command.ExecuteHandler = (Action<object>)Delegate.Combine(
                command.ExecuteHandler, new Action<object>(this.PauseScanForProblems));

            command = ControllerCommands.ApplicationCommands.ResumeScanForProblems;
            command.CanExecuteHandler = (Predicate<object>)Delegate.Combine(
                command.CanExecuteHandler, new Predicate<object>(this.CanExecuteResumeScanForProblems));
            command = ControllerCommands.ApplicationCommands.ResumeScanForProblems;
            command.ExecuteHandler = (Action<object>)Delegate.Combine(
                command.ExecuteHandler, new Action<object>(this.ResumeScanForProblems));

            command = ControllerCommands.ApplicationCommands.ScanForProblems;
            command.CanExecuteHandler = (Predicate<object>)Delegate.Combine(
                command.CanExecuteHandler, new Predicate<object>(this.CanExecuteScanForProblems));
            command = ControllerCommands.ApplicationCommands.ScanForProblems;
            command.ExecuteHandler = (Action<object>)Delegate.Combine(
                command.ExecuteHandler, new Action<object>(this.ScanForProblems));
        }

        /// <summary>
        /// Handles the progress state changed.
        /// </summary>
        /// <param name="progress">The progress response</param>
        private void HandleProgressStateChanged(DataModel.Controllers.ScanControl.State progress)
        {
            // Every progress report overwrites the state, including scans not started by this
            // handler, which is why CanExecuteScanForProblems also blocks while those run.
            this.currentState = progress;

            // A return to an Idle state indicates that it is time to cleanup
            // For the purpose of primary commands (scans) it is not possible to initiate
            // a secondary scan (Right Click) while it is performing a Full scan
            if (this.currentState == State.Idle
             && this.isScanningForProblems)
            {
                this.CleanupAfterScanForProblems();
            }
        }

        /// <summary>
        /// Unity container specific method to observe events happening in the DataModel library.
        /// </summary>
        private void SubscribeToEvents()
        {
            // Subscribed with Prism defaults, so the thread the handlers run on depends on the
            // publisher; ThreatDefinitionMerge moves its work into a task for that reason.
            this.EventAggregator.GetEvent<MergeEvent>().Subscribe(this.ThreatDefinitionMerge);
            this.EventAggregator.GetEvent<ScanProgressStateEvent>().Subscribe(this.ScanProgressStateChanged);
        }
    }
}
