/*
 * Drives the overview scan card from scan controller events: state flags, progress text and
 * per-category counts. Injecting the control model seeds the fields from the model's current state
 * and counts, raises one change for all properties, and may open the results or second-layer
 * views. Injecting the first event aggregator subscribes to progress and state events. Those
 * handlers recompute the flags, update the matching report item, and invoke application commands
 * for review, auto-clean, deep scan and shutdown.
 */
namespace ViewModels.Application.Overview
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Threading.Tasks;
    using DataModel.Controllers;
    using DataModel.Controllers.ScanControl;
    using Events.Scan;
    using log4net;
    using Microsoft.Practices.Prism.Events;
    using Unity;
    using Models.Interfaces.Controllers;
    using Product;
    using ViewModels.Application.Overview.Scan;
    using ViewModels.Interfaces.Application.Overview;
    using Commands = Commands;
    using ScanState = DataModel.Controllers.ScanControl.State;

    public sealed class ScanViewModel : ObservableViewModel<ScanViewModel>, IScanViewModel
    {
        /*------------------------------------------------------------------------------
         * ViewModel implementation
         *----------------------------------------------------------------------------*/
        private BindingList<ScanReportItemViewModel> scanReportItems = new BindingList<ScanReportItemViewModel>();
        private IEventAggregator eventAggregator;
        /// <summary>
        /// Cleared when a scan starts. Cleanup reads it to choose between Aborted and Idle.
        /// </summary>
        private bool isAborted;
        private bool isAwaitingReview;
        private bool isCleaning;
        private bool isCleaningComplete;
        private bool isDeepScanRecommended;
        private bool isPaused;
        private bool isScanning;
        private IScanControlModel model;
        private string progress;
        private bool shutdownAfterScan;
        private ScanState state;

        private ScanViewModel()
        {
            // Back returns the overview card to the health report; the results stay there to be
            // reviewed and a clean goes on without the card.
            this.BackCommand = new Commanding.RelayCommand(o => this.IsAwaitingReview = this.IsCleaning = false);
        }

        public Commanding.RelayCommand BackCommand { get; private set; }

        [Dependency]
        public IEventAggregator EventAggregator
        {
            set
            {
                if (value != this.eventAggregator)
                {
                    IEventAggregator oldValue = this.eventAggregator;
                    this.eventAggregator = value;

                    // Subscriptions are made only for the first aggregator assigned. A later
                    // replacement is stored, but events from it are not subscribed.
                    if (oldValue == null)
                    {
                        this.SubscribeToEvents();
                    }
                }
            }
        }

        public bool IsCleaning
        {
            get { return this.isCleaning; }

            private set
            {
                if (value != this.isCleaning)
                {
                    this.isCleaning = value;
                    this.OnPropertyChanged();
                }
            }
        }

        public bool IsCleaningComplete
        {
            get { return this.isCleaningComplete; }

            private set
            {
                if (value != this.isCleaningComplete)
                {
                    this.isCleaningComplete = value;
                    this.OnPropertyChanged();
                }
            }
        }

        public bool IsDeepScanRecommended
        {
            get { return this.isDeepScanRecommended; }

            private set
            {
                if (value != this.isDeepScanRecommended)
                {
                    this.isDeepScanRecommended = value;
                    this.OnPropertyChanged();
                }
            }
        }

        public bool IsPaused
        {
            get { return this.isPaused; }

            private set
            {
                if (value != this.isPaused)
                {
                    this.isPaused = value;
                    this.OnPropertyChanged();
                }
            }
        }

        public bool IsScanning
        {
            get { return this.isScanning; }

            private set
            {
                if (value != this.isScanning)
                {
                    this.isScanning = value;
                    this.OnPropertyChanged();
                }
            }
        }

        public bool IsAwaitingReview
        {
            get { return this.isAwaitingReview; }

            private set
            {
                if (value != this.isAwaitingReview)
                {
                    this.isAwaitingReview = value;
                    this.OnPropertyChanged();
                }
            }
        }

        public bool IsInitialized
        {
            // False until Unity injects the control model.
            get { return !(null == this.model); }
        }

        [Dependency]
        public IScanControlModel Model
        {
            set
            {
                if (value != this.model)
                {
                    this.model = value;
                    // IsInitialized is raised here because SetInitialProgress writes the backing
                    // fields directly rather than through the setters.
                    this.OnPropertyChanged("IsInitialized");
                    this.SetInitialProgress();
                }
            }
        }

        /// <summary>
        /// Gets the current scan progress message.
        /// </summary>
        public string Progress
        {
            get { return this.progress; }

            private set
            {
                // The comparison ignores case, so a change from "C:\A" to "c:\a" raises no
                // notification.
                if (0 != string.Compare(value, this.progress, true))
                {
                    this.progress = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets the scan report item view model list.
        /// </summary>
        public object ScanReportItems
        {
            get
            {
                return this.scanReportItems;
            }

            private set
            {
                if (value != this.scanReportItems)
                {
                    // A value that is not a BindingList of report items throws
                    // InvalidCastException here.
                    this.scanReportItems = (BindingList<ScanReportItemViewModel>)value;
                    this.OnPropertyChanged("ScanReportItems");
                }
            }
        }

        public bool ShutdownAfterScan
        {
            get { return this.shutdownAfterScan; }

            // Set from outside. When true, it suppresses the deep-scan recommendation and the
            // review step, sends Clean automatically at ScanResults, and shuts Windows down once
            // cleaning completes.
            set
            {
                if (value != this.shutdownAfterScan)
                {
                    this.shutdownAfterScan = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets the scanning state.
        /// </summary>
        public ScanState State
        {
            get { return this.state; }

            private set
            {
                if (value != this.state)
                {
                    this.state = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Recomputes every flag on each progress event, even when the state is unchanged, and then
        /// copies this category's counts into its report item.
        /// </summary>
        private void ScanProgressChanged(ScanProgress scanProgress)
        {
            this.State = scanProgress.State;
            this.IsCleaning = ScanState.Cleaning == this.state;
            this.IsCleaningComplete = ScanState.CleaningComplete == this.state;
            this.IsPaused = ScanState.Paused == this.state;
            this.IsDeepScanRecommended = ScanState.RecommendedDeepScan == this.state && !this.shutdownAfterScan;
            // This depends on IsDeepScanRecommended, which is set on the line above. For example,
            // RecommendedDeepScan without shutdown makes the recommendation true and IsScanning
            // false.
            this.IsScanning = ScanState.Idle != this.state && ScanState.Cleaning != this.state && ScanState.Failed != this.state && ScanState.ScanResults != this.state && ScanState.CleaningComplete != this.state && !this.isDeepScanRecommended;
            // ItemData is passed to TruncatePath with a limit of 40 before it is shown.
            this.Progress = NativeMethods.TruncatePath(scanProgress.ItemData, 40);

            // Returns null when no item matches, for example when the model had no counts at
            // injection and the list is empty. SingleOrDefault throws if two items share a state.
            ScanReportItemViewModel current = this.scanReportItems.SingleOrDefault(i => i.State == this.state);

            if (null != current)
            {
                switch (this.state)
                {
                    case ScanState.ScanCookies:
                        current.ItemsScanned = scanProgress.CookieCountScanned;
                        current.RisksFound = scanProgress.CookieRisksFound;
                        break;

                    case ScanState.ScanFiles:
                        current.ItemsScanned = scanProgress.FileCountScanned;
                        current.RisksFound = scanProgress.FileRisksFound;
                        break;

                    case ScanState.ScanProcess:
                        current.ItemsScanned = scanProgress.ProcessCountScanned;
                        current.RisksFound = scanProgress.ProcessRisksFound;
                        break;

                    case ScanState.ScanRegistry:
                        current.ItemsScanned = scanProgress.RegistryCountScanned;
                        current.RisksFound = scanProgress.RegistryRisksFound;
                        break;
                }
            }

            // Once cleaning has completed, every further progress event starts another background
            // ignored-threats update.
            if (this.isCleaningComplete)
            {
                this.UpdateIgnoredThreatList();
            }
        }

        private void ScanProgressStateChanged(ScanProgressState scanProgressState)
        {
            // Flags and commands change only on a real state change. The cleaning-complete tail
            // below runs on every state event.
            if (this.state != scanProgressState.State)
            {
                this.State = scanProgressState.State;
                this.IsPaused = ScanState.Paused == state;
                this.IsDeepScanRecommended = ScanState.RecommendedDeepScan == state && !shutdownAfterScan;
                this.IsScanning = ScanState.Idle != state && ScanState.Failed != state && ScanState.ScanResults != state && ScanState.Cleaning != state && ScanState.CleaningComplete != state && !isDeepScanRecommended;
                // Review is needed only at ScanResults when the model does not take action
                // automatically and no shutdown is pending.
                this.IsAwaitingReview = ScanState.ScanResults == this.state && !this.model.AutoTakeActionForManualScans && !this.shutdownAfterScan;

                switch (this.state)
                {
                    case ScanState.ScanningStarted:
                        foreach (ScanReportItemViewModel item in this.scanReportItems)
                        {
                            // A new scan zeroes both counters on every category item before fresh
                            // progress arrives.
                            item.RisksFound = item.ItemsScanned = 0;
                        }

                        this.isAborted = false;
                        this.IsScanning = true;
                        break;

                    case ScanState.ScanResults:
                        if (this.shutdownAfterScan && !this.model.AutoTakeActionForManualScans)
                        {
                            ControllerCommands.ScanCommands.Clean.Execute(null); //// this will inform the model that we are auto-taking action and then send us back to here to go through the flow
                        }
                        else if (this.IsAwaitingReview)
                        {
                            ControllerCommands.ApplicationCommands.ShowScanResults.Execute(null);
                        }

                        break;

                    // Cleanup then sets State to Idle, or to Aborted when isAborted is set, while
                    // IsCleaning stays true until CleaningComplete arrives.
                    case ScanState.Cleaning:
                        this.IsCleaning = true;
                        this.Cleanup();
                        break;

                    case ScanState.CleaningComplete:
                        this.IsCleaning = false;
                        this.IsCleaningComplete = true;
                        break;

                    case ScanState.Aborted:
                    case ScanState.Idle:
                        break;
                }

                // Uses the flag computed above, which is already false when shutdown after scan is
                // requested.
                if (this.IsDeepScanRecommended)
                {
                    ControllerCommands.ApplicationCommands.ShowSecondScan.Execute(null);
                }
            }

            // While isCleaningComplete stays true, each state event repeats the ignored-threats
            // update and the shutdown check.
            if (this.isCleaningComplete)
            {
                this.UpdateIgnoredThreatList();
                this.CheckIfNeedToShutdown();
            }
        }

        private void CheckIfNeedToShutdown()
        {
            if (this.shutdownAfterScan)
            {
                // Runs only when ShutdownAfterScan was set, and it is reached only after cleaning
                // completes.
                Utils.ShutdownWindows();
            }
        }

        private void Cleanup()
        {
            // Cleanup ends the scanning display and clears the progress text.
            this.IsScanning = false;
            this.Progress = string.Empty;
            this.State = this.isAborted ? ScanState.Aborted : ScanState.Idle;
        }

        private void SetInitialProgress()
        {
            // Backing fields are written directly so that no per-property notifications fire. One
            // notification for all properties is raised at the end.
            this.state = this.model.State;
            this.scanReportItems.RaiseListChangedEvents = true;
            this.isCleaning = ScanState.Cleaning == this.state;
            this.isCleaningComplete = ScanState.CleaningComplete == this.state;
            this.isPaused = ScanState.Paused == this.state;
            this.isDeepScanRecommended = ScanState.RecommendedDeepScan == this.state;
            // Unlike the event handlers, this test does not exclude Cleaning or CleaningComplete,
            // and the deep-scan flag here ignores shutdownAfterScan.
            this.isScanning = ScanState.Idle != this.state && ScanState.Failed != this.state && !this.isDeepScanRecommended && !(ScanState.ScanResults == this.state);
            this.isAwaitingReview = ScanState.ScanResults == this.state && !this.model.AutoTakeActionForManualScans;

            ScanCounts counts = this.model.ScanCounts;

            if (null != counts)
            {
                // Process counts are always restored. The other three categories keep their counts
                // only while a scan is running or a deep scan is recommended, so in the
                // ScanResults state they start at 0.
                this.scanReportItems.Add(new ScanReportItemViewModel(ScanState.ScanProcess) { ItemsScanned = counts.ProcessCountScanned, RisksFound = counts.ProcessRisksFound });
                this.scanReportItems.Add(new ScanReportItemViewModel(ScanState.ScanFiles) { ItemsScanned = this.isScanning || this.isDeepScanRecommended ? counts.FileCountScanned : 0, RisksFound = this.isScanning || this.isDeepScanRecommended ? counts.FileRisksFound : 0 });
                this.scanReportItems.Add(new ScanReportItemViewModel(ScanState.ScanRegistry) { ItemsScanned = this.isScanning || this.isDeepScanRecommended ? counts.RegistryCountScanned : 0, RisksFound = this.isScanning || this.isDeepScanRecommended ? counts.RegistryRisksFound : 0 });
                this.scanReportItems.Add(new ScanReportItemViewModel(ScanState.ScanCookies) { ItemsScanned = this.isScanning || this.isDeepScanRecommended ? counts.CookieCountScanned : 0, RisksFound = this.isScanning || this.isDeepScanRecommended ? counts.CookieRisksFound : 0 });
            }

            // At startup, pending results open the results view. A running FullAfterQuick scan
            // instead opens the second-layer progress view.
            if (this.isAwaitingReview)
            {
                ControllerCommands.ApplicationCommands.ShowScanResults.Execute(null);
            }
            else if (this.isScanning && this.model.CurrentScanType.Type == ScanType.FullAfterQuick)
            {
                Commands.ViewCommands.SecondLayerScanInProgressCommand.Execute(null);
            }


            this.OnPropertyChanged(string.Empty);
        }

        private void SubscribeToEvents()
        {
            // Both handlers go through lambdas that capture this view model. Subscribe without
            // options runs them on the publisher's thread.
            ScanProgressEvent scanProgressEvent = this.eventAggregator.GetEvent<ScanProgressEvent>();
            scanProgressEvent.Subscribe(p => this.ScanProgressChanged(p));
            ScanProgressStateEvent scanProgressStateEvent = this.eventAggregator.GetEvent<ScanProgressStateEvent>();
            scanProgressStateEvent.Subscribe(p => this.ScanProgressStateChanged(p));
        }

        private void UpdateIgnoredThreatList()
        {
            // The update runs on a thread-pool task that is not awaited, so the event handler
            // returns at once.
            Task.Factory.StartNew(() => this.model.UpdateIgnoredThreats(), CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default);
        }
    }
}
