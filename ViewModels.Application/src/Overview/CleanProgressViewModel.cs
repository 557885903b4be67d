/*
 * Turns published cleaner events into bindable state for a cleaning-progress display. When the
 * injected event aggregator is set, it subscribes to cleaner-progress and scan-state events. Each
 * progress event sets the percentage, a compacted item path and the threat name, and marks
 * cleaning as running. A CleaningComplete state forces the percentage to 100 and marks cleaning as
 * finished, while Idle resets everything to zero. Every setter raises PropertyChanged only when
 * the value actually changes.
 */
namespace ViewModels.Application.Overview
{
    using System.Reflection;
    using DataModel.Controllers.ScanControl;
    using Events.Scan;
    using Microsoft.Practices.Prism.Events;
    using Unity;
    using ViewModels;
    using Scan;
    using Interfaces.Application.Overview;

    /// <summary>
    /// View Model For Clean Progress.
    /// </summary>
    public sealed class CleanProgressViewModel 
        : ObservableViewModel<CleanProgressViewModel>, ICleanProgressViewModel
    {
        /// <summary>
        /// Initializes an instance of the CleanProgressViewModel class.
        /// </summary>
        private CleanProgressViewModel()
        {
        }

        /// <summary>
        /// Sets the Event Aggregator.
        /// </summary>
        [Dependency]
        public IEventAggregator EventAggregator
        {
            // Subscribes only when a different aggregator is assigned, so assigning the same
            // instance again adds no duplicate handlers.
            set
            {
                if (eventAggregator != value)
                {
                    eventAggregator = value;
                    this.SubscribeToEvents();
                }
            }
        }

        #region Cleaner Progress Event Handlers
        /// <summary>
        /// Called when a Cleaner Progress is Published.
        /// </summary>
        /// <param name="progress">The Progress.</param>
        [Obfuscation(Exclude = false)]
        private void CleanerProgressChanged(CleanerProgress progress)
        {
            // The percentage is taken as published, with no clamping.
            Progress = progress.PercentComplete;
            // The item path is compacted to at most 40 characters; NativeMethods.TruncatePath
            // sizes its buffer at 41 to allow for the terminating null.
            ThreatData = NativeMethods.TruncatePath(progress.ItemData, 40);
            ThreatName = progress.ThreatName;
            // Every progress event re-asserts the running state, so a completed display switches
            // back to running if progress arrives again.
            IsCleaning = true;
            IsCleaningComplete = false;
        }

        /// <summary>
        /// Called when a Scan Progress State is Published.
        /// </summary>
        /// <param name="scanProgressState">The Scan Progress State.</param>
        [Obfuscation(Exclude = false)]
        private void ScanProgressStateChanged(ScanProgressState scanProgressState)
        {
            // Only CleaningComplete and Idle change anything here; every other state leaves
            // progress and flags as they were.
            if (State.CleaningComplete == scanProgressState.State)
            {
                // Forced to 100 because the last progress event may have reported less.
                Progress = 100;
                IsCleaning = false;
                IsCleaningComplete = true;
            }
            else if (State.Idle == scanProgressState.State)
            {
                // Idle resets both flags and the percentage, so the next cleaning starts from
                // zero. ThreatData and ThreatName keep their last values.
                Progress = 0;
                IsCleaning = false;
                IsCleaningComplete = false;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets whether the cleaning process is running.
        /// </summary>
        public bool IsCleaning
        {
            get
            {
                return isCleaning;
            }
            private set
            {
                // The equality check suppresses redundant notifications; the same pattern is used
                // by every setter below.
                if (isCleaning != value)
                {
                    isCleaning = value;
                    OnPropertyChanged(@"IsCleaning");
                }
            }
        }

        /// <summary>
        /// Gets whether the cleaning process is complete.
        /// </summary>
        public bool IsCleaningComplete
        {
            get
            {
                return isCleaningComplete;
            }
            private set
            {
                if (isCleaningComplete != value)
                {
                    isCleaningComplete = value;
                    OnPropertyChanged(@"IsCleaningComplete");
                }
            }
        }

        /// <summary>
        /// Gets the percent complete of the cleaning.
        /// </summary>
        public double Progress
        {
            get
            {
                return progress;
            }
            private set
            {
                if (progress != value)
                {
                    progress = value;
                    OnPropertyChanged(@"Progress");
                }
            }
        }

        /// <summary>
        /// Gets the Data for the Threat.
        /// </summary>
        public string ThreatData
        {
            get
            {
                return threatData;
            }
            private set
            {
                if (threatData != value)
                {
                    threatData = value;
                    OnPropertyChanged(@"ThreatData");
                }
            }
        }

        /// <summary>
        /// Gets the Name of the Threat.
        /// </summary>
        public string ThreatName
        {
            get
            {
                return threatName;
            }
            private set
            {
                if (threatName != value)
                {
                    threatName = value;
                    OnPropertyChanged(@"ThreatName");
                }
            }
        }
        #endregion

        #region Implementation
        /// <summary>
        /// Subscribes to Events.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private void SubscribeToEvents()
        {
            // Both handlers are attached to whichever aggregator was most recently assigned.
            eventAggregator.GetEvent<CleanerProgressEvent>().Subscribe(CleanerProgressChanged);
            eventAggregator.GetEvent<ScanProgressStateEvent>().Subscribe(ScanProgressStateChanged);
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Set only through the EventAggregator property, which also triggers the subscriptions.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private IEventAggregator eventAggregator;
        [Obfuscation(Exclude = false)]
        private bool isCleaning;
        [Obfuscation(Exclude = false)]
        private bool isCleaningComplete;
        [Obfuscation(Exclude = false)]
        private double progress;
        [Obfuscation(Exclude = false)]
        private string threatData;
        [Obfuscation(Exclude = false)]
        private string threatName;
        #endregion
    }
}
