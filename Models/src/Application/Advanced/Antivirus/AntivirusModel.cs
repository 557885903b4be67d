namespace Models.Application.Advanced.Antivirus
{
    using System;

    using Infrastructure;
    using Product;

    using Interfaces.Application.Advanced.Antivirus;
    using Interfaces.Controllers;

    using Unity;

    using ZENVIVIO.Consumer.Schemas.QuarantineFile;

    using DataModel.Controllers.ActiveProtection;
    using DataModel.Controllers.Quarantine;

    /// <summary>
    /// Holds a local copy of each antivirus setting so the UI can bind to it. Each property setter
    /// writes through to the owning model only when the value changes. Each Get*Data method reloads
    /// the fields from the models and raises DataChanged.
    /// </summary>
    public sealed class AntivirusModel : Singleton<AntivirusModel>, IAntivirusModel
    {
        #region StaticMembers

        /// <summary>
        /// Public field that backs AvcAggressivenessLevel. Writing it directly skips the push to
        /// the active protection model. GetActiveProtectionData overwrites it once the model is
        /// injected.
        /// </summary>
        public AvcAggressivenessLevel avcAggressivenessLevel = AvcAggressivenessLevel.MostSecure;

        #endregion StaticMembers

        #region Member Variables

        private IActiveProtectionModel activeProtectionModel;
        private bool batterySaver;
        private UInt32 daysToKeepThreatsInQuarantine;
        private UInt32 daysToKeepHistoryAndEvents;
        private bool hasHistoryItems;
        private bool isActiveProtectionEnabled;
        private bool makeUpMissedScansWithQuickScan;
        private bool quietModeEnabled;
        private bool deepScanAPEnabled;
        private bool avcModeEnabled;
        private Int32 numberOfThreatsInQuarantine;
        private IQuarantineModel<GARDAZOQuarantineRecordXML> quarantineModel;
        private bool remediateThreatsAutomatically;
        private bool handleWebExploits;
        private bool autoSecondLayerScan;
        private IServiceModel serviceModel;
        private IScanControlModel scanControlModel;
        private bool scanFilesWhenTheyAreOpenedOrCopied;
        private bool scanRemovableDrives;
        private bool wakeFromSleep;

        #endregion Member Variables

        #region Singleton Implementation

        /// <summary>
        /// Private so that the only instance is the one built through
        /// Singleton&lt;AntivirusModel&gt;. Unity then fills the [Dependency] setters on that
        /// instance.
        /// </summary>
        [LogMethod]
        private AntivirusModel()
        {
        }

        #endregion Singleton Implementation

        #region Public Properties

        /// <summary>
        /// Injected by Unity. Every setter that writes to activeProtectionModel throws
        /// NullReferenceException if it runs before this injection.
        /// </summary>
        [Dependency]
        public IActiveProtectionModel ActiveProtectionModel
        {
            set
            {
                // Avoid the EventSubscription caching attribute to ensure we don't
                // end up with a memory leak if a new model is injected
                if (value != activeProtectionModel)
                {
                    // The handler on the previous model is never removed. If a different model is
                    // injected, the old one can still trigger a reload, and that reload reads from
                    // the new model.
                    activeProtectionModel = value;
                    activeProtectionModel.ConfigurationChanged += (o, e) => GetActiveProtectionData();

                    // The first read happens right away, so the cached fields match the model
                    // before any change event arrives.
                    GetActiveProtectionData();
                }
            }
        }

        #region Scan Control Settings

        /// <summary>
        /// Gets or sets whether a second layer should automatically be performed if a false negative could occur
        /// </summary>
        [LogMethod]
        public bool AutoSecondLayerScan
        {
            get
            {
                return autoSecondLayerScan;
            }
            set
            {
                // Changing to an equal value is a no-op. This avoids a redundant write to the scan
                // control model.
                if (value != autoSecondLayerScan)
                {
                    autoSecondLayerScan = value;
                    // If the write makes scanControlModel raise ConfigurationChanged,
                    // GetScanControlData reloads every scan field and raises DataChanged.
                    scanControlModel.AutoSecondLayerScan = value;
                }
            }
        }

        #endregion Scan Control Settings

        #region Service Model Settings

        /// <summary>
        /// Gets or sets the value indicating whether the product should conserver power at
        /// the cost of performance.
        /// </summary>
        [LogMethod]
        public bool BatterySaver
        {
            get
            {
                return batterySaver;
            }
            set
            {
                if (value != batterySaver)
                {
                    batterySaver = value;
                    // Batter saver and HandleWebExploits are both persisted through the service
                    // model, not the scan control model.
                    serviceModel.ShouldConservePower = value;
                }
            }
        }

        #endregion Service Model Settings

        #region Antivirus Settings Page

        /// <summary>
        /// Gets and sets how many days to keep the threats that are automatically taken action on
        /// </summary>
        [LogMethod]
        public UInt32 DaysToKeepThreatsInQuarantine
        {
            get
            {
                return daysToKeepThreatsInQuarantine;
            }
            set
            {
                if (value != daysToKeepThreatsInQuarantine)
                {
                    daysToKeepThreatsInQuarantine = value;
                    // A value of 0 is passed through unchanged. This class sets no lower or upper
                    // bound on the retention days.
                    scanControlModel.DaysToKeepQuarantinedItems = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets how many days to keep the Quarantine and Events history
        /// </summary>
        [LogMethod]
        public UInt32 DaysToKeepHistoryAndEventItems
        {
            get
            {
                return daysToKeepHistoryAndEvents;
            }
            set
            {
                if (value != daysToKeepHistoryAndEvents)
                {
                    daysToKeepHistoryAndEvents = value;
                    scanControlModel.DaysToKeepHistoryAndEventItems = value;
                }
            }
        }

        /// <summary>
        /// Returns if there are any items in the history quarantine
        /// </summary>
        [LogMethod]
        public bool HasHistoryItems
        {
            get
            {
                return hasHistoryItems;
            }
            // Set only through GetQuarantineData, which assigns the field directly from the
            // history record count.
            private set
            {
                if (value != hasHistoryItems)
                {
                    hasHistoryItems = value;
                }
            }
        }

        /// <summary>
        /// Returns if Active Protection is enabled
        /// </summary>
        [LogMethod]
        public bool IsActiveProtectionEnabled
        {
            get
            {
                return isActiveProtectionEnabled;
            }
            set
            {
                if (value != isActiveProtectionEnabled)
                {
                    isActiveProtectionEnabled = value;
                    // Only this property writes through. EnableActiveProtection sets the model
                    // directly and leaves the cached field for the ConfigurationChanged reload to
                    // refresh.
                    activeProtectionModel.IsEnabled = value;
                }
            }
        }

        /// <summary>
        /// Writes straight to the model. The local flag is updated only if the model raises
        /// ConfigurationChanged, which then calls GetActiveProtectionData.
        /// </summary>
        public void EnableActiveProtection()
        {
            this.activeProtectionModel.IsEnabled = true;
        }

        /// <summary>
        /// Gets and sets if missed quick scans will be made up in order of importance
        /// </summary>
        [LogMethod]
        public bool MakeUpMissedScansWithQuickScan
        {
            get
            {
                return makeUpMissedScansWithQuickScan;
            }
            set
            {
                if (value != makeUpMissedScansWithQuickScan)
                {
                    makeUpMissedScansWithQuickScan = value;
                    scanControlModel.ShouldMakeUpMissedScan = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets if Quiet Mode is enabled
        /// </summary>
        [LogMethod]
        public bool QuietModeEnabled
        {
            get
            {
                return quietModeEnabled;
            }
            set
            {
                if (value != quietModeEnabled)
                {
                    quietModeEnabled = value;
                    activeProtectionModel.QuietModeEnabled = value;
                }
            }
        }

        /// <summary>
        /// Returns AVC aggressiveness level
        /// </summary>
        [LogMethod]
        public AvcAggressivenessLevel AvcAggressivenessLevel
        {
            get
            {
                return avcAggressivenessLevel;
            }
            set
            {
                // The comparison is reversed compared with the other setters, but it has the same
                // effect: the model is written only when the level changes.
                if (avcAggressivenessLevel != value)
                {
                    avcAggressivenessLevel = value;
                    activeProtectionModel.AvcAggressivenessLevel = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets whether Deep Scan AP is enabled
        /// </summary>
        [LogMethod]
        public bool DeepScanAPEnabled
        {
            get
            {
                return deepScanAPEnabled;
            }
            set
            {
                if (value != deepScanAPEnabled)
                {
                    deepScanAPEnabled = value;
                    activeProtectionModel.DeepScanAPEnabled = value;
                }
            }
        }

        /// <summary>
        /// Returns if AVC Mode Advanced is enabled
        /// </summary>
        [LogMethod]
        public bool AvcModeEnabled
        {
            get
            {
                return avcModeEnabled;
            }
            set
            {
                if (value != avcModeEnabled)
                {
                    avcModeEnabled = value;
                    activeProtectionModel.AvcModeEnabled = value;
                }
            }
        }

        /// <summary>
        /// Returns the threats currently in quarantine
        /// </summary>
        [LogMethod]
        public Int32 NumberOfThreatsInQuarantine
        {
            get
            {
                return numberOfThreatsInQuarantine;
            }
            // Set only through GetQuarantineData, which assigns the field directly. This private
            // setter is not used in the class.
            private set
            {
                if (value != numberOfThreatsInQuarantine)
                {
                    numberOfThreatsInQuarantine = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the quarantine model
        /// </summary>
        [Dependency]
        public IQuarantineModel<GARDAZOQuarantineRecordXML> QuarantineModel
        {
            set
            {
                if (value != quarantineModel)
                {
                    quarantineModel = value;
                    // Any change to the quarantine collection recounts the records. The count is
                    // taken from HistoryRecordCount, not from the active threat list.
                    quarantineModel.CollectionChanged += (o, e) => GetQuarantineData();

                    GetQuarantineData();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether should remediate threats automatically
        /// </summary>
        [LogMethod]
        public bool RemediateThreatsAutomatically
        {
            get
            {
                return remediateThreatsAutomatically;
            }
            set
            {
                // One UI toggle controls two model flags: the manual-scan flag and the
                // scheduled-scan flag. Both are always written with the same value.
                if (value != remediateThreatsAutomatically)
                {
                    remediateThreatsAutomatically = value;
                    scanControlModel.AutoTakeActionForManualScans = value;
                    // If only one flag is set in the model, the read back in GetScanControlData
                    // still shows true. Toggling off then clears both flags.
                    scanControlModel.AutoTakeActionForScheduledScans = value;
                }
            }
        }

        #endregion Antivirus Settings Page

        #region Exploit Intelligence

        /// <summary>
        /// Unlike the other settings properties, this one has no [LogMethod] attribute.
        /// </summary>
        public bool HandleWebExploits
        {
            get
            {
                return handleWebExploits;
            }
            set
            {
                if (value != handleWebExploits)
                {
                    handleWebExploits = value;
                    serviceModel.HandleWebExploits = value;
                }
            }
        }

        #endregion Exploit Intelligence

        #region Scanning

        /// <summary>
        /// Gets or sets the scan control model
        /// </summary>
        [Dependency]
        public IScanControlModel ScanControlModel
        {
            // Set by Unity, which supplies the scan control model that most setters in this class
            // write to.
            set
            {
                // Avoid the EventSubscription caching attribute to ensure we don't
                // end up with a memory leak if a new model is injected
                if (value != scanControlModel)
                {
                    scanControlModel = value;
                    scanControlModel.ConfigurationChanged += (o, e) => GetScanControlData();

                    GetScanControlData();
                }
            }
        }

        /// <summary>
        /// Gets and sets if Active Protection On Access should be enabled
        /// </summary>
        [LogMethod]
        public bool ScanFilesWhenTheyAreOpenedOrCopied
        {
            get
            {
                return scanFilesWhenTheyAreOpenedOrCopied;
            }
            set
            {
                if (value != scanFilesWhenTheyAreOpenedOrCopied)
                {
                    scanFilesWhenTheyAreOpenedOrCopied = value;
                    // The UI name maps to the on-access flag of active protection, not to a scan
                    // control setting.
                    activeProtectionModel.IsOnAccessEnabled = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets if USB drives should be scanned upon insertion
        /// </summary>
        [LogMethod]
        public bool ScanRemovableDrives
        {
            get
            {
                return scanRemovableDrives;
            }
            set
            {
                if (value != scanRemovableDrives)
                {
                    scanRemovableDrives = value;
                    // Despite the name "removable drives", the underlying model setting is
                    // specific to USB insertion.
                    scanControlModel.ScanUsbDrivesUponInsertion = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the service model
        /// </summary>
        [Dependency]
        public IServiceModel ServiceModel
        {
            set
            {
                // Avoid the EventSubscription caching attribute to ensure we don't
                // end up with a memory leak if a new model is injected
                if (value != serviceModel)
                {
                    serviceModel = value;
                    serviceModel.ConfigurationChanged += (o, e) => GetServiceModelData();

                    GetServiceModelData();
                }
            }
        }

        /// <summary>
        /// Gets and sets if scheduled scans should be performed while in stand by
        /// </summary>
        [LogMethod]
        public bool WakeFromSleep
        {
            get
            {
                return wakeFromSleep;
            }
            set
            {
                if (value != wakeFromSleep)
                {
                    wakeFromSleep = value;
                    // The spelling of the model's property name, "Shouldl", is kept as it stands.
                    scanControlModel.ShouldlWakeFromSleepOnScheduledScans = value;
                }
            }
        }

        #endregion Scanning

        #endregion Public Properties

        #region Public Action

        /// <summary>
        /// Deletes every entry through the quarantine model. The count updates only when the model
        /// raises CollectionChanged.
        /// </summary>
        [LogMethod]
        public void DeleteAllThreats()
        {
            quarantineModel.DeleteAll();
        }

        #endregion Public Action

        #region Data

        /// <summary>
        /// Writes to the backing fields and not to the properties, so a reload never echoes values
        /// back into the model.
        /// </summary>
        private void GetActiveProtectionData()
        {
            isActiveProtectionEnabled = activeProtectionModel.IsEnabled;
            quietModeEnabled = activeProtectionModel.QuietModeEnabled;
            avcAggressivenessLevel = activeProtectionModel.AvcAggressivenessLevel;
            avcModeEnabled = activeProtectionModel.AvcModeEnabled;
            deepScanAPEnabled = activeProtectionModel.DeepScanAPEnabled;
            scanFilesWhenTheyAreOpenedOrCopied = activeProtectionModel.IsOnAccessEnabled;

            OnDataChanged();
        }

        private void GetQuarantineData()
        {
            // The count of history records becomes NumberOfThreatsInQuarantine.
            numberOfThreatsInQuarantine = quarantineModel.HistoryRecordCount;
            hasHistoryItems = numberOfThreatsInQuarantine > 0;

            OnDataChanged();
        }

        private void GetScanControlData()
        {
            daysToKeepHistoryAndEvents = scanControlModel.DaysToKeepHistoryAndEventItems;
            daysToKeepThreatsInQuarantine = scanControlModel.DaysToKeepQuarantinedItems;

            makeUpMissedScansWithQuickScan = scanControlModel.ShouldMakeUpMissedScan;
            // OR-combines the two auto-action flags, so a single true flag shows the setting as
            // on. For example, manual true and scheduled false gives true.
            remediateThreatsAutomatically = scanControlModel.AutoTakeActionForManualScans || scanControlModel.AutoTakeActionForScheduledScans;
            autoSecondLayerScan = scanControlModel.AutoSecondLayerScan;
            scanRemovableDrives = scanControlModel.ScanUsbDrivesUponInsertion;
            wakeFromSleep = scanControlModel.ShouldlWakeFromSleepOnScheduledScans;

            OnDataChanged();
        }

        private void GetServiceModelData()
        {
            batterySaver = serviceModel.ShouldConservePower;
            handleWebExploits = serviceModel.HandleWebExploits;

            OnDataChanged();
        }

        /// <summary>
        /// The event is raised after every reload, even when nothing changed, so listeners must
        /// tolerate redundant notifications.
        /// </summary>
        [LogMethod]
        private void OnDataChanged()
        {
            // The null check covers the case of no subscribers. Reading the event field twice is
            // not atomic if handlers are removed on another thread.
            if (DataChanged != null)
            {
                DataChanged(this, EventArgs.Empty);
            }
        }

        #endregion Data

        #region Events

        public event EventHandler DataChanged;

        #endregion Events
    }
}
