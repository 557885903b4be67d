using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Practices.Prism.Events;
using Unity;
using Models.Interfaces.Application.Advanced.Privacy;
using Product;
using ZENVIVIO.Consumer.Schemas.HistoryCleaner;
using Infrastructure;
using System.IO;
using File = System.IO.File;
using Models.Interfaces.Controllers;
using Models.Properties;
using DataModel.Controllers.ThreatDefinition;
using Events.ThreatDefinition;

namespace Models.Application.Advanced.Privacy.HistoryCleaner
{
    /// <summary>
    /// Cleaner settings are read lazily on first access, because at construction time filePath is
    /// still empty and GetConfiguration returns null.
    /// </summary>
    public sealed class HistoryCleanerModel : ConfigurableBaseModel<HistoryCleanerModel, Cleaners>, IHistoryCleanerModel
    {

        #region Private Members

        private readonly object _syncRoot = new object();
        private bool _isInitialized;
        private IEventAggregator eventAggregator;
        private EventHandler onCleanerFinished;
        private string filePath;
        #endregion

        #region Constructors

        /// <summary>
        /// Prevents a default instance of the <see cref="HistoryCleanerModel" /> class from being created.
        /// </summary>
        private HistoryCleanerModel() {
            // noop
        }

        /// <summary>
        /// Retrieves the list of cleaners
        /// </summary>
        /// <remarks>Initializes Cleaners the first time they are accessed</remarks>
        public List<CleanersCleaner> Cleaners
        {
            get
            {
                // Forces the first read of the file and the installed-state test before the list
                // is built.
                InitializeHistoryCleaner();
                return configuration == null 
                    ? new List<CleanersCleaner>() 
                    : ( configuration.OnlyInstalled 
                        ? configuration.Cleaner.Where(c => c.Installed).ToList() 
                        : configuration.Cleaner );
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Event Aggregator for events used filtered file events.
        /// </summary>
        [Dependency]
        public IEventAggregator EventAggregator{
            set { 
                // Subscribes once per distinct aggregator; setting the same instance again adds no
                // second subscription.
                if (value != eventAggregator) {
                    eventAggregator = value;
                    eventAggregator.GetEvent<MergeEvent>().Subscribe(ThreatDefinitionMerge);
                }
            }
        }

        /// <summary>
        /// Gets or sets the ServiceModel.
        /// </summary>
        [Dependency]
        public IServiceModel ServiceModel { private get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to show only the installed programs.
        /// </summary>
        public bool ShowInstalledProgramsOnly
        {
            get
            {
                InitializeHistoryCleaner();
                return configuration != null && configuration.OnlyInstalled;
            }
            set
            {
                // ReSharper disable PossibleNullReferenceException
                if (configuration != null && value != configuration.OnlyInstalled)
                {
                    configuration.OnlyInstalled = value;
                    // Writes the file before raising the event, so handlers that reread see the
                    // saved state.
                    SaveConfiguration();
                    OnConfigurationChanged();
                }
                // ReSharper restore PossibleNullReferenceException
            }
        }

        /// <summary>
        /// This event occurs when the cleaner finishes.
        /// </summary>
        event EventHandler OnCleanerFinished
        {
            add { onCleanerFinished += value; }
            remove { onCleanerFinished -= value; }
        }

        /// <summary>
        /// Event to indicate when the Cleaner is finished.
        /// </summary>
        public event EventHandler CleanerFinishedChanged
        {
            // Unlike OnCleanerFinished, adding replaces any earlier handler and removing clears
            // all handlers, so only the last subscriber is notified.
            add { onCleanerFinished = value; }
            remove { onCleanerFinished = null; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Takes the appropriate action; starts the cleaner for the cleaners whose Id is in idList
        /// </summary>
        /// <param name="idList">array of Ids for the Cleaners</param>
        public void Clean(uint[] idList)
        {
            // Lazy query; it runs over Cleaners inside the loop. Ids not found are ignored, and a
            // null idList throws there.
            var cleaners = Cleaners.Where(c => idList.Contains(c.Id));

            // ReSharper disable LoopCanBeConvertedToQuery
            foreach (var cleaner in cleaners.AsParallel())
            {
                TakeAction(cleaner);
            }
            // ReSharper restore LoopCanBeConvertedToQuery

            // raise OnCleanerFinished event
            if (onCleanerFinished != null)
            {
                onCleanerFinished(this, new EventArgs());
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The lock keeps two first-time callers from reading and testing at once. The flag is set
        /// before reading, so a failed read is not retried until a reload.
        /// </summary>
        private void InitializeHistoryCleaner(bool reload = false)
        {
            lock (_syncRoot)
            {
                if (!_isInitialized || reload)
                {
                    _isInitialized = true;
                    GetFilePath();
                    // filePath must be resolved first, because GetConfiguration reads from it.
                    ReadConfiguration();

                    // Update installed state
                    foreach (var cleaner in Cleaners.AsParallel())
                        cleaner.Installed = HistoryCleaner.Test(cleaner);

                } // (!_isInitialized || reload)

            } // lock (_syncRoot)
        }

        /// <summary>
        /// This method handles the Merge event.
        /// </summary>
        private void ThreatDefinitionMerge(Merge obj)
        {
            // New definitions may carry a new cleaner file, so the path is resolved again and
            // every cleaner is retested.
            InitializeHistoryCleaner(true);
        }

        /// <summary>
        /// This method gets the configuration from the files
        /// </summary>
        /// <remarks>Uses the configuration set up by the installer, user files if the installer's configuration has not been set up correctly</remarks>
        protected sealed override string GetConfiguration()
        {
            string definition = null;
            // A missing file gives null, which ReadConfiguration treats as nothing to read.
            if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
            {
                definition = File.ReadAllText(filePath);
            }

            return definition;
        }

        /// <summary>
        /// This method will get the file path for the configuration xml file
        /// </summary>
        private void GetFilePath()
        {
            var userFilePath = Path.Combine(Path.Combine(Utils.UserFilePath,Resources.HistoryCleanerFolderName), Resources.HistoryCleanerFileName);
            var mergedDefPath = Path.Combine(Path.Combine(ServiceModel.InstallationFolder, Resources.DefinitionsFolder), Resources.HistoryCleanerFileName);

            // check merged Defs
            filePath = File.Exists(mergedDefPath) ? mergedDefPath : userFilePath;
        }

        /// <summary>
        /// This method saves the configuration.
        /// </summary>
        protected sealed override void SaveConfiguration()
        {
            var configAsString = configuration.Serialize(false, false);

            // Writes to whichever path was chosen last, which may be the definitions file rather
            // than the user file.
            File.WriteAllText(filePath, configAsString, Encoding.Unicode);
        }

        /// <summary>
        /// This function will take the appropriate action.
        /// </summary>
        private void TakeAction(CleanersCleaner cleaner)
        {
            HistoryCleaner.Clean(cleaner);
        }

        #endregion
    }
}
