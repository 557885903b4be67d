namespace ZENVIVIO.Consumer.Schemas.Policy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PolicyAgentSettings {
        
        private uint _loggingLevel;
        
        private uint _logFileCount;
        
        private uint _logFileRollOverSizeMB;
        
        private uint _systemEventReportingLevel;
        
        private bool _allowManualScan;
        
        private bool _showIcon;
        
        private bool _updateDatabase;
        
        private bool _updateSoftware;
        
        private bool _showOpenZenvivioMenu;
        
        private uint _helloInterval;
        
        private uint _softwarePollInterval;
        
        private uint _threatPollInterval;
        
        private uint _authRetryInterval;
        
        private uint _contactRetryInterval;
        
        private string _rebootMessage;
        
        private bool _quarantinePurgeEnabled;
        
        private uint _quarantinePurgeDays;
        
        private bool _scanHistoryPurgeEnabled;
        
        private uint _scanHistoryPurgeDays;
        
        private string _licenseKeyEncrypted;
        
        private bool _allowAbortRunningScan;
        
        private bool _hideARP;
        
        private uint _chunkDelayInterval;
        
        private bool _useSpursOnFail;
        
        private string _spursUrl;
        
        private uint _quarantineUIPermissions;
        
        private uint _randomizeWindow;
        
        private bool _allowUserToManageQuarantine;
        
        private bool _allowUserToManageScanHistory;
        
        private bool _allowUserToManageScanSchedules;
        
        private bool _allowUserToDispositionUserManagedScans;
        
        private bool _bypassThreatDBUpdateBeforeScan;
        
        private bool _allowUserToManuallyAddKnownTraces;
        
        private bool _integrateAgentWithWSC;
        
        private bool _disableWindowsDefender;
        
        private uint _missedScanOptionAtStartup;
        
        private uint _missedScanDelayIntervalMinutes;
        
        private bool _excludeLowRiskThreats;
        
        private bool _powerSaveModeOn;
        
        private bool _wakeFromSleepForScheduledScans;
        
        private uint _soapTimeoutInSeconds;
        
        private bool _showBalloons;
        
        private string _langaugeCode;
        
        private bool _scanUSBDrivesUponInsertion;
        
        private bool _interruptActiveScanForUSBScan;
        
        private bool _allowUsersToRightClickScan;
        
        private bool _hardToCleanMalwarePromptForReboot;
        
        private bool _promptForReboot;
        
        private bool _autoRebootIfNoUserReply;
        
        private uint _autoRebootInSeconds;
        
        private bool _enableNTEventLogging;
        
        private bool _allowManualUpdates;
        
        private uint _agentType;
        
        private bool _useBetaAgentsWhenAvailable;
        
        private uint _agentRemovalPasswordProtectionState;
        
        private string _agentRemovalPasswordProtectionSalt;
        
        private string _agentRemovalPasswordProtectionDerivedKey;
        
        private uint _agentRemovalPasswordProtectionIterationCount;
        
        private string _siteGuid;
        
        private string _roamingUrl;
        
        private bool _roamingAccessEnabled;
        
        private uint _roamingHelloInterval;
        
        public PolicyAgentSettings() {
            this._loggingLevel = 3;
            this._logFileCount = 4;
            this._logFileRollOverSizeMB = 10;
            this._systemEventReportingLevel = 2;
            this._allowManualScan = true;
            this._showIcon = true;
            this._updateDatabase = true;
            this._updateSoftware = true;
            this._showOpenZenvivioMenu = true;
            this._softwarePollInterval = 8;
            this._threatPollInterval = 3;
            this._authRetryInterval = 7;
            this._contactRetryInterval = 30;
            this._quarantinePurgeEnabled = true;
            this._quarantinePurgeDays = 90;
            this._scanHistoryPurgeEnabled = true;
            this._scanHistoryPurgeDays = 14;
            this._allowAbortRunningScan = true;
            this._hideARP = false;
            this._chunkDelayInterval = 100;
            this._useSpursOnFail = false;
            this._quarantineUIPermissions = ((uint)(0));
            this._randomizeWindow = ((uint)(5));
            this._allowUserToManageScanHistory = true;
            this._allowUserToManageScanSchedules = true;
            this._allowUserToDispositionUserManagedScans = true;
            this._missedScanOptionAtStartup = 1;
            this._missedScanDelayIntervalMinutes = 5;
            this._langaugeCode = "EN";
            this._hardToCleanMalwarePromptForReboot = false;
            this._promptForReboot = true;
            this._autoRebootIfNoUserReply = false;
            this._autoRebootInSeconds = ((uint)(600));
            this._enableNTEventLogging = false;
            this._allowManualUpdates = false;
            this._agentType = 0;
            this._useBetaAgentsWhenAvailable = false;
            this._roamingAccessEnabled = false;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "3")]
        public uint LoggingLevel {
            get {
                return this._loggingLevel;
            }
            set {
                this._loggingLevel = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "4")]
        public uint LogFileCount {
            get {
                return this._logFileCount;
            }
            set {
                this._logFileCount = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "10")]
        public uint LogFileRollOverSizeMB {
            get {
                return this._logFileRollOverSizeMB;
            }
            set {
                this._logFileRollOverSizeMB = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "2")]
        public uint SystemEventReportingLevel {
            get {
                return this._systemEventReportingLevel;
            }
            set {
                this._systemEventReportingLevel = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool AllowManualScan {
            get {
                return this._allowManualScan;
            }
            set {
                this._allowManualScan = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool ShowIcon {
            get {
                return this._showIcon;
            }
            set {
                this._showIcon = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool UpdateDatabase {
            get {
                return this._updateDatabase;
            }
            set {
                this._updateDatabase = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool UpdateSoftware {
            get {
                return this._updateSoftware;
            }
            set {
                this._updateSoftware = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool ShowOpenZenvivioMenu {
            get {
                return this._showOpenZenvivioMenu;
            }
            set {
                this._showOpenZenvivioMenu = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint HelloInterval {
            get {
                return this._helloInterval;
            }
            set {
                this._helloInterval = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "8")]
        public uint SoftwarePollInterval {
            get {
                return this._softwarePollInterval;
            }
            set {
                this._softwarePollInterval = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "3")]
        public uint ThreatPollInterval {
            get {
                return this._threatPollInterval;
            }
            set {
                this._threatPollInterval = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "7")]
        public uint AuthRetryInterval {
            get {
                return this._authRetryInterval;
            }
            set {
                this._authRetryInterval = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "30")]
        public uint ContactRetryInterval {
            get {
                return this._contactRetryInterval;
            }
            set {
                this._contactRetryInterval = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RebootMessage {
            get {
                return this._rebootMessage;
            }
            set {
                this._rebootMessage = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool QuarantinePurgeEnabled {
            get {
                return this._quarantinePurgeEnabled;
            }
            set {
                this._quarantinePurgeEnabled = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "90")]
        public uint QuarantinePurgeDays {
            get {
                return this._quarantinePurgeDays;
            }
            set {
                this._quarantinePurgeDays = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool ScanHistoryPurgeEnabled {
            get {
                return this._scanHistoryPurgeEnabled;
            }
            set {
                this._scanHistoryPurgeEnabled = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "14")]
        public uint ScanHistoryPurgeDays {
            get {
                return this._scanHistoryPurgeDays;
            }
            set {
                this._scanHistoryPurgeDays = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LicenseKeyEncrypted {
            get {
                return this._licenseKeyEncrypted;
            }
            set {
                this._licenseKeyEncrypted = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool AllowAbortRunningScan {
            get {
                return this._allowAbortRunningScan;
            }
            set {
                this._allowAbortRunningScan = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool HideARP {
            get {
                return this._hideARP;
            }
            set {
                this._hideARP = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "100")]
        public uint ChunkDelayInterval {
            get {
                return this._chunkDelayInterval;
            }
            set {
                this._chunkDelayInterval = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool UseSpursOnFail {
            get {
                return this._useSpursOnFail;
            }
            set {
                this._useSpursOnFail = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SpursUrl {
            get {
                return this._spursUrl;
            }
            set {
                this._spursUrl = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint QuarantineUIPermissions {
            get {
                return this._quarantineUIPermissions;
            }
            set {
                this._quarantineUIPermissions = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "5")]
        public uint RandomizeWindow {
            get {
                return this._randomizeWindow;
            }
            set {
                this._randomizeWindow = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllowUserToManageQuarantine {
            get {
                return this._allowUserToManageQuarantine;
            }
            set {
                this._allowUserToManageQuarantine = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool AllowUserToManageScanHistory {
            get {
                return this._allowUserToManageScanHistory;
            }
            set {
                this._allowUserToManageScanHistory = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool AllowUserToManageScanSchedules {
            get {
                return this._allowUserToManageScanSchedules;
            }
            set {
                this._allowUserToManageScanSchedules = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool AllowUserToDispositionUserManagedScans {
            get {
                return this._allowUserToDispositionUserManagedScans;
            }
            set {
                this._allowUserToDispositionUserManagedScans = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BypassThreatDBUpdateBeforeScan {
            get {
                return this._bypassThreatDBUpdateBeforeScan;
            }
            set {
                this._bypassThreatDBUpdateBeforeScan = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllowUserToManuallyAddKnownTraces {
            get {
                return this._allowUserToManuallyAddKnownTraces;
            }
            set {
                this._allowUserToManuallyAddKnownTraces = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IntegrateAgentWithWSC {
            get {
                return this._integrateAgentWithWSC;
            }
            set {
                this._integrateAgentWithWSC = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DisableWindowsDefender {
            get {
                return this._disableWindowsDefender;
            }
            set {
                this._disableWindowsDefender = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "1")]
        public uint MissedScanOptionAtStartup {
            get {
                return this._missedScanOptionAtStartup;
            }
            set {
                this._missedScanOptionAtStartup = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "5")]
        public uint MissedScanDelayIntervalMinutes {
            get {
                return this._missedScanDelayIntervalMinutes;
            }
            set {
                this._missedScanDelayIntervalMinutes = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExcludeLowRiskThreats {
            get {
                return this._excludeLowRiskThreats;
            }
            set {
                this._excludeLowRiskThreats = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PowerSaveModeOn {
            get {
                return this._powerSaveModeOn;
            }
            set {
                this._powerSaveModeOn = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool WakeFromSleepForScheduledScans {
            get {
                return this._wakeFromSleepForScheduledScans;
            }
            set {
                this._wakeFromSleepForScheduledScans = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint SoapTimeoutInSeconds {
            get {
                return this._soapTimeoutInSeconds;
            }
            set {
                this._soapTimeoutInSeconds = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ShowBalloons {
            get {
                return this._showBalloons;
            }
            set {
                this._showBalloons = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("EN")]
        public string LangaugeCode {
            get {
                return this._langaugeCode;
            }
            set {
                this._langaugeCode = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ScanUSBDrivesUponInsertion {
            get {
                return this._scanUSBDrivesUponInsertion;
            }
            set {
                this._scanUSBDrivesUponInsertion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool InterruptActiveScanForUSBScan {
            get {
                return this._interruptActiveScanForUSBScan;
            }
            set {
                this._interruptActiveScanForUSBScan = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllowUsersToRightClickScan {
            get {
                return this._allowUsersToRightClickScan;
            }
            set {
                this._allowUsersToRightClickScan = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool HardToCleanMalwarePromptForReboot {
            get {
                return this._hardToCleanMalwarePromptForReboot;
            }
            set {
                this._hardToCleanMalwarePromptForReboot = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool PromptForReboot {
            get {
                return this._promptForReboot;
            }
            set {
                this._promptForReboot = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AutoRebootIfNoUserReply {
            get {
                return this._autoRebootIfNoUserReply;
            }
            set {
                this._autoRebootIfNoUserReply = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "600")]
        public uint AutoRebootInSeconds {
            get {
                return this._autoRebootInSeconds;
            }
            set {
                this._autoRebootInSeconds = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool EnableNTEventLogging {
            get {
                return this._enableNTEventLogging;
            }
            set {
                this._enableNTEventLogging = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AllowManualUpdates
        {
            get {
                return this._allowManualUpdates;
            }
            set {
                this._allowManualUpdates = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint AgentType {
            get {
                return this._agentType;
            }
            set {
                this._agentType = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool UseBetaAgentsWhenAvailable {
            get {
                return this._useBetaAgentsWhenAvailable;
            }
            set {
                this._useBetaAgentsWhenAvailable = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint AgentRemovalPasswordProtectionState {
            get {
                return this._agentRemovalPasswordProtectionState;
            }
            set {
                this._agentRemovalPasswordProtectionState = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentRemovalPasswordProtectionSalt {
            get {
                return this._agentRemovalPasswordProtectionSalt;
            }
            set {
                this._agentRemovalPasswordProtectionSalt = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentRemovalPasswordProtectionDerivedKey {
            get {
                return this._agentRemovalPasswordProtectionDerivedKey;
            }
            set {
                this._agentRemovalPasswordProtectionDerivedKey = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint AgentRemovalPasswordProtectionIterationCount {
            get {
                return this._agentRemovalPasswordProtectionIterationCount;
            }
            set {
                this._agentRemovalPasswordProtectionIterationCount = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SiteGuid {
            get {
                return this._siteGuid;
            }
            set {
                this._siteGuid = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoamingUrl {
            get {
                return this._roamingUrl;
            }
            set {
                this._roamingUrl = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool RoamingAccessEnabled {
            get {
                return this._roamingAccessEnabled;
            }
            set {
                this._roamingAccessEnabled = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint RoamingHelloInterval {
            get {
                return this._roamingHelloInterval;
            }
            set {
                this._roamingHelloInterval = value;
            }
        }
    }
}
