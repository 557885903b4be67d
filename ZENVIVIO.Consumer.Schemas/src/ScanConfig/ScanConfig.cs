namespace ZENVIVIO.Consumer.Schemas.ScanConfig {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class ScanConfig {

        private System.Collections.Generic.List<ScanConfigScanSchedule> _scanSchedules;

        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute("ScanSchedule", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<ScanConfigScanSchedule> ScanSchedules {
            get {
                return this._scanSchedules;
            }
            set {
                this._scanSchedules = value;
            }
        }
        
        private System.Collections.Generic.List<ScanSetting> _scanSettings;

        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute("ScanSetting", IsNullable=false)]
        public System.Collections.Generic.List<ScanSetting> ScanSettings {
            get {
                return this._scanSettings;
            }
            set {
                this._scanSettings = value;
            }
        }
        
        private ScanConfigIgnoredThreats _ignoredThreats;

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ScanConfigIgnoredThreats IgnoredThreats {
            get {
                return this._ignoredThreats;
            }
            set {
                this._ignoredThreats = value;
            }
        }
        
        private ScanConfigThreatCategoryActions _threatCategoryActions;

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ScanConfigThreatCategoryActions ThreatCategoryActions {
            get {
                return this._threatCategoryActions;
            }
            set {
                this._threatCategoryActions = value;
            }
        }
        
        private ScanConfigKnownApps _knownApps;

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ScanConfigKnownApps KnownApps {
            get {
                return this._knownApps;
            }
            set {
                this._knownApps = value;
            }
        }
        
        private string _sSD;

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SSD {
            get {
                return this._sSD;
            }
            set {
                this._sSD = value;
            }
        }
        
        private string _schemaVersion;
        
        private bool _defaultConfig;
        
        private uint _daysToKeepHistoryAndEventItems;
        
        private uint _daysToKeepQuarantinedItems;
        
        private ulong _maxCheckFileLen;
        
        private ulong _minCheckFileLen;
        
        private bool _showUserScanResultsScheduled;
        
        private bool _showUserScanResultsManual;
        
        private uint _scanStartTimeWindowMinutes;
        
        private bool _checkForUpdatesBeforeScan;
        
        private int _missedScanActionEnum;
        
        private uint _missedScanDelayIntervalMinutes;

        private string _nextScheduledScanDateTime;
        
        private int _cookieDefaultAction;

        private string _lastScanDateTime;

        private int _lastScanType;

        private uint _scanDetailCBIntervalMS;

        private bool _wakeupOnScheduledScan;

        private bool _gardaZo_OPT_FIND_LOW_RISK;

        private bool _scanUSBDrivesUponInsertion;

        private bool _interruptActiveScanForUSBScan;

        private bool _allowUsersToRightClickScan;

        private bool _allowUsersToAddExclusions;

        private bool _useAdvancedDetectionEngine;

        private string _removalText;

        private bool _useFileCacheManual;

        private bool _autoSecondLayerScan;

        [XmlAttributeAttribute()]
        [DefaultValueAttribute("4.0.0")]
        public string SchemaVersion {
            get {
                return this._schemaVersion;
            }
            set {
                this._schemaVersion = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(true)]
        public bool DefaultConfig {
            get {
                return this._defaultConfig;
            }
            set {
                this._defaultConfig = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(typeof(uint), "0")]
        public uint DaysToKeepHistoryAndEventItems {
            get {
                return this._daysToKeepHistoryAndEventItems;
            }
            set {
                this._daysToKeepHistoryAndEventItems = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(typeof(uint), "0")]
        public uint DaysToKeepQuarantinedItems {
            get {
                return this._daysToKeepQuarantinedItems;
            }
            set {
                this._daysToKeepQuarantinedItems = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(typeof(ulong), "0")]
        public ulong MaxCheckFileLen {
            get {
                return this._maxCheckFileLen;
            }
            set {
                this._maxCheckFileLen = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(typeof(ulong), "0")]
        public ulong MinCheckFileLen {
            get {
                return this._minCheckFileLen;
            }
            set {
                this._minCheckFileLen = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool ShowUserScanResultsScheduled {
            get {
                return this._showUserScanResultsScheduled;
            }
            set {
                this._showUserScanResultsScheduled = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool ShowUserScanResultsManual {
            get {
                return this._showUserScanResultsManual;
            }
            set {
                this._showUserScanResultsManual = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(typeof(uint), "0")]
        public uint ScanStartTimeWindowMinutes {
            get {
                return this._scanStartTimeWindowMinutes;
            }
            set {
                this._scanStartTimeWindowMinutes = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(true)]
        public bool CheckForUpdatesBeforeScan {
            get {
                return this._checkForUpdatesBeforeScan;
            }
            set {
                this._checkForUpdatesBeforeScan = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(0)]
        public int MissedScanActionEnum {
            get {
                return this._missedScanActionEnum;
            }
            set {
                this._missedScanActionEnum = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(typeof(uint), "0")]
        public uint MissedScanDelayIntervalMinutes {
            get {
                return this._missedScanDelayIntervalMinutes;
            }
            set {
                this._missedScanDelayIntervalMinutes = value;
            }
        }

        [XmlAttributeAttribute()]
        [DefaultValueAttribute("false")]
        public string NextScheduledScanDateTime {
            get {
                return this._nextScheduledScanDateTime;
            }
            set {
                this._nextScheduledScanDateTime = value;
            }
        }

        [XmlAttributeAttribute()]
        [DefaultValueAttribute(0)]
        public int CookieDefaultAction {
            get {
                return this._cookieDefaultAction;
            }
            set {
                this._cookieDefaultAction = value;
            }
        }

        [XmlAttributeAttribute()]
        [DefaultValueAttribute("")]
        public string LastScanDateTime {
            get {
                return this._lastScanDateTime;
            }
            set {
                this._lastScanDateTime = value;
            }
        }

        [XmlAttributeAttribute()]
        [DefaultValueAttribute(0)]
        public int LastScanType {
            get {
                return this._lastScanType;
            }
            set {
                this._lastScanType = value;
            }
        }

        [XmlAttributeAttribute()]
        [DefaultValueAttribute(typeof(uint), "0")]
        public uint ScanDetailCBIntervalMS {
            get {
                return this._scanDetailCBIntervalMS;
            }
            set {
                this._scanDetailCBIntervalMS = value;
            }
        }

        [XmlAttributeAttribute()]
        [DefaultValueAttribute(true)]
        public bool WakeupOnScheduledScan {
            get {
                return this._wakeupOnScheduledScan;
            }
            set {
                this._wakeupOnScheduledScan = value;
            }
        }

        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_FIND_LOW_RISK {
            get {
                return this._gardaZo_OPT_FIND_LOW_RISK;
            }
            set {
                this._gardaZo_OPT_FIND_LOW_RISK = value;
            }
        }

        [XmlAttributeAttribute()]
        [DefaultValueAttribute(true)]
        public bool ScanUSBDrivesUponInsertion {
            get {
                return this._scanUSBDrivesUponInsertion;
            }
            set {
                this._scanUSBDrivesUponInsertion = value;
            }
        }

        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool InterruptActiveScanForUSBScan {
            get {
                return this._interruptActiveScanForUSBScan;
            }
            set {
                this._interruptActiveScanForUSBScan = value;
            }
        }

        [XmlAttributeAttribute()]
        [DefaultValueAttribute(true)]
        public bool AllowUsersToRightClickScan {
            get {
                return this._allowUsersToRightClickScan;
            }
            set {
                this._allowUsersToRightClickScan = value;
            }
        }

        [XmlAttributeAttribute()]
        [DefaultValueAttribute(true)]
        public bool AllowUsersToAddExclusions {
            get {
                return this._allowUsersToAddExclusions;
            }
            set {
                this._allowUsersToAddExclusions = value;
            }
        }

        [XmlAttributeAttribute()]
        [DefaultValueAttribute(true)]
        public bool UseAdvancedDetectionEngine {
            get {
                return this._useAdvancedDetectionEngine;
            }
            set {
                this._useAdvancedDetectionEngine = value;
            }
        }

        [XmlAttributeAttribute()]
        [DefaultValueAttribute("Malicious content removed")]
        public string RemovalText {
            get {
                return this._removalText;
            }
            set {
                this._removalText = value;
            }
        }

        [XmlAttributeAttribute()]
        [DefaultValueAttribute(true)]
        public bool UseFileCacheManual {
            get {
                return this._useFileCacheManual;
            }
            set {
                this._useFileCacheManual = value;
            }
        }

        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool AutoSecondLayerScan {
            get {
                return this._autoSecondLayerScan;
            }
            set {
                this._autoSecondLayerScan = value;
            }
        }
        
        public ScanConfig() {
            this._knownApps = new ScanConfigKnownApps();
            this._threatCategoryActions = new ScanConfigThreatCategoryActions();
            this._ignoredThreats = new ScanConfigIgnoredThreats();
            this._scanSettings = new System.Collections.Generic.List<ScanSetting>();
            this._scanSchedules = new System.Collections.Generic.List<ScanConfigScanSchedule>();
            this._schemaVersion = "4.0.0";
            this._defaultConfig = true;
            this._daysToKeepHistoryAndEventItems = ((uint)(0));
            this._daysToKeepQuarantinedItems = ((uint)(0));
            this._maxCheckFileLen = ((ulong)(0));
            this._minCheckFileLen = ((ulong)(0));
            this._showUserScanResultsScheduled = false;
            this._showUserScanResultsManual = false;
            this._scanStartTimeWindowMinutes = ((uint)(0));
            this._checkForUpdatesBeforeScan = true;
            this._missedScanActionEnum = 0;
            this._missedScanDelayIntervalMinutes = ((uint)(0));
            this._nextScheduledScanDateTime = "false";
            this._cookieDefaultAction = 0;
            this._lastScanDateTime = "";
            this._lastScanType = 0;
            this._scanDetailCBIntervalMS = ((uint)(0));
            this._wakeupOnScheduledScan = true;
            this._gardaZo_OPT_FIND_LOW_RISK = false;
            this._scanUSBDrivesUponInsertion = true;
            this._interruptActiveScanForUSBScan = false;
            this._allowUsersToRightClickScan = true;
            this._allowUsersToAddExclusions = true;
            this._useAdvancedDetectionEngine = true;
            this._removalText = "Malicious content removed";
            this._useFileCacheManual = true;
            this._autoSecondLayerScan = false;
        }
    }
    
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ScanSetting {

        private System.Collections.Generic.List<ScanSettingPaths> _pathsToScan;

        [XmlArrayItemAttribute("Paths", IsNullable=false)]
        public System.Collections.Generic.List<ScanSettingPaths> PathsToScan {
            get {
                return this._pathsToScan;
            }
            set {
                this._pathsToScan = value;
            }
        }
        
        private System.Collections.Generic.List<ScanSettingPaths1> _pathsToExclude;

        [XmlArrayItemAttribute("Paths", IsNullable=false)]
        public System.Collections.Generic.List<ScanSettingPaths1> PathsToExclude {
            get {
                return this._pathsToExclude;
            }
            set {
                this._pathsToExclude = value;
            }
        }
        
        private uint _scanType;
        
        private bool _gardaZo_OPT_SCAN_ALL_LOCAL_DRIVES;
        
        private bool _gardaZo_OPT_EXCLUDE_REMOVABLE_DRIVES;
        
        private bool _gardaZo_OPT_SCAN_COOKIES;
        
        private bool _gardaZo_OPT_SCAN_PROCESSES;
        
        private bool _gardaZo_OPT_SCAN_PROCESSES_DEEP;
        
        private bool _gardaZo_OPT_SCAN_REGISTRY;
        
        private bool _gardaZo_OPT_SUSPEND_ACTIVE_THREATS;
        
        private bool _gardaZo_OPT_SCAN_ALL_USERS;
        
        private bool _gardaZo_OPT_SCAN_FILENAME_AND_CHECKSUM;
        
        private bool _gardaZo_OPT_SCAN_DONT_CALC_CHECKSUM;
        
        private bool _gardaZo_OPT_SCAN_COMMON_TACTICS;
        
        private bool _gardaZo_OPT_SCAN_KNOWN_FILE_TYPES_ONLY;
        
        private bool _gardaZo_OPT_RECURSIVE_FILE_SCAN;
        
        private bool _gardaZo_OPT_KEEP_SCAN_RECORD;
        
        private bool _gardaZo_OPT_SCAN_FILES;
        
        private bool _gardaZo_OPT_ZENVIVIO_SUSPICIOUS;
        
        private bool _gardaZo_OPT_SCAN_ARCHIVES;
        
        private bool _gardaZo_OPT_SCAN_DERIVATIVES;
        
        private bool _gardaZo_OPT_SCAN_ROOTKITS;
        
        private int _maxScanThreatLevel;
        
        private int _threadPriority;
        
        private uint _totalTimePreviousScanSeconds;
        
        private bool _pathsToScanEnabled;
        
        private bool _scannedWithFileCache;

        [XmlAttributeAttribute()]
        [DefaultValueAttribute(typeof(uint), "0")]
        public uint ScanType {
            get {
                return this._scanType;
            }
            set {
                this._scanType = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_ALL_LOCAL_DRIVES {
            get {
                return this._gardaZo_OPT_SCAN_ALL_LOCAL_DRIVES;
            }
            set {
                this._gardaZo_OPT_SCAN_ALL_LOCAL_DRIVES = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(true)]
        public bool GARDAZO_OPT_EXCLUDE_REMOVABLE_DRIVES {
            get {
                return this._gardaZo_OPT_EXCLUDE_REMOVABLE_DRIVES;
            }
            set {
                this._gardaZo_OPT_EXCLUDE_REMOVABLE_DRIVES = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_COOKIES {
            get {
                return this._gardaZo_OPT_SCAN_COOKIES;
            }
            set {
                this._gardaZo_OPT_SCAN_COOKIES = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_PROCESSES {
            get {
                return this._gardaZo_OPT_SCAN_PROCESSES;
            }
            set {
                this._gardaZo_OPT_SCAN_PROCESSES = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_PROCESSES_DEEP {
            get {
                return this._gardaZo_OPT_SCAN_PROCESSES_DEEP;
            }
            set {
                this._gardaZo_OPT_SCAN_PROCESSES_DEEP = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_REGISTRY {
            get {
                return this._gardaZo_OPT_SCAN_REGISTRY;
            }
            set {
                this._gardaZo_OPT_SCAN_REGISTRY = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SUSPEND_ACTIVE_THREATS {
            get {
                return this._gardaZo_OPT_SUSPEND_ACTIVE_THREATS;
            }
            set {
                this._gardaZo_OPT_SUSPEND_ACTIVE_THREATS = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_ALL_USERS {
            get {
                return this._gardaZo_OPT_SCAN_ALL_USERS;
            }
            set {
                this._gardaZo_OPT_SCAN_ALL_USERS = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_FILENAME_AND_CHECKSUM {
            get {
                return this._gardaZo_OPT_SCAN_FILENAME_AND_CHECKSUM;
            }
            set {
                this._gardaZo_OPT_SCAN_FILENAME_AND_CHECKSUM = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_DONT_CALC_CHECKSUM {
            get {
                return this._gardaZo_OPT_SCAN_DONT_CALC_CHECKSUM;
            }
            set {
                this._gardaZo_OPT_SCAN_DONT_CALC_CHECKSUM = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_COMMON_TACTICS {
            get {
                return this._gardaZo_OPT_SCAN_COMMON_TACTICS;
            }
            set {
                this._gardaZo_OPT_SCAN_COMMON_TACTICS = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_KNOWN_FILE_TYPES_ONLY {
            get {
                return this._gardaZo_OPT_SCAN_KNOWN_FILE_TYPES_ONLY;
            }
            set {
                this._gardaZo_OPT_SCAN_KNOWN_FILE_TYPES_ONLY = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_RECURSIVE_FILE_SCAN {
            get {
                return this._gardaZo_OPT_RECURSIVE_FILE_SCAN;
            }
            set {
                this._gardaZo_OPT_RECURSIVE_FILE_SCAN = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_KEEP_SCAN_RECORD {
            get {
                return this._gardaZo_OPT_KEEP_SCAN_RECORD;
            }
            set {
                this._gardaZo_OPT_KEEP_SCAN_RECORD = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_FILES {
            get {
                return this._gardaZo_OPT_SCAN_FILES;
            }
            set {
                this._gardaZo_OPT_SCAN_FILES = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_ZENVIVIO_SUSPICIOUS {
            get {
                return this._gardaZo_OPT_ZENVIVIO_SUSPICIOUS;
            }
            set {
                this._gardaZo_OPT_ZENVIVIO_SUSPICIOUS = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_ARCHIVES {
            get {
                return this._gardaZo_OPT_SCAN_ARCHIVES;
            }
            set {
                this._gardaZo_OPT_SCAN_ARCHIVES = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_DERIVATIVES {
            get {
                return this._gardaZo_OPT_SCAN_DERIVATIVES;
            }
            set {
                this._gardaZo_OPT_SCAN_DERIVATIVES = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_ROOTKITS {
            get {
                return this._gardaZo_OPT_SCAN_ROOTKITS;
            }
            set {
                this._gardaZo_OPT_SCAN_ROOTKITS = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(-1)]
        public int MaxScanThreatLevel {
            get {
                return this._maxScanThreatLevel;
            }
            set {
                this._maxScanThreatLevel = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(0)]
        public int ThreadPriority {
            get {
                return this._threadPriority;
            }
            set {
                this._threadPriority = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(typeof(uint), "0")]
        public uint TotalTimePreviousScanSeconds {
            get {
                return this._totalTimePreviousScanSeconds;
            }
            set {
                this._totalTimePreviousScanSeconds = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool PathsToScanEnabled {
            get {
                return this._pathsToScanEnabled;
            }
            set {
                this._pathsToScanEnabled = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool ScannedWithFileCache {
            get {
                return this._scannedWithFileCache;
            }
            set {
                this._scannedWithFileCache = value;
            }
        }

        private uint _totalTimePreviousScanSecondsWithFileCache;

        [XmlAttributeAttribute()]
        [DefaultValueAttribute(typeof(uint), "0")]
        public uint TotalTimePreviousScanSecondsWithFileCache {
            get {
                return this._totalTimePreviousScanSecondsWithFileCache;
            }
            set {
                this._totalTimePreviousScanSecondsWithFileCache = value;
            }
        }
        
        public ScanSetting() {
            this._pathsToExclude = new System.Collections.Generic.List<ScanSettingPaths1>();            
            this._pathsToScan = new System.Collections.Generic.List<ScanSettingPaths>();
            this._scanType = ((uint)(0));
            this._gardaZo_OPT_SCAN_ALL_LOCAL_DRIVES = false;
            this._gardaZo_OPT_EXCLUDE_REMOVABLE_DRIVES = true;
            this._gardaZo_OPT_SCAN_COOKIES = false;
            this._gardaZo_OPT_SCAN_PROCESSES = false;
            this._gardaZo_OPT_SCAN_PROCESSES_DEEP = false;
            this._gardaZo_OPT_SCAN_REGISTRY = false;
            this._gardaZo_OPT_SUSPEND_ACTIVE_THREATS = false;
            this._gardaZo_OPT_SCAN_ALL_USERS = false;
            this._gardaZo_OPT_SCAN_FILENAME_AND_CHECKSUM = false;
            this._gardaZo_OPT_SCAN_DONT_CALC_CHECKSUM = false;
            this._gardaZo_OPT_SCAN_COMMON_TACTICS = false;
            this._gardaZo_OPT_SCAN_KNOWN_FILE_TYPES_ONLY = false;
            this._gardaZo_OPT_RECURSIVE_FILE_SCAN = false;
            this._gardaZo_OPT_KEEP_SCAN_RECORD = false;
            this._gardaZo_OPT_SCAN_FILES = false;
            this._gardaZo_OPT_ZENVIVIO_SUSPICIOUS = false;
            this._gardaZo_OPT_SCAN_ARCHIVES = false;
            this._gardaZo_OPT_SCAN_DERIVATIVES = false;
            this._gardaZo_OPT_SCAN_ROOTKITS = false;
            this._maxScanThreatLevel = -1;
            this._threadPriority = 0;
            this._totalTimePreviousScanSeconds = ((uint)(0));
            this._pathsToScanEnabled = false;
            this._scannedWithFileCache = false;
            this._totalTimePreviousScanSecondsWithFileCache = ((uint)(0));
        }
    }
    
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class ScanSettingPaths {
        
        private string _path;

        [XmlAttributeAttribute()]
        [DefaultValueAttribute("")]
        public string Path {
            get {
                return this._path;
            }
            set {
                this._path = value;
            }
        }
        
        public ScanSettingPaths() {
            this._path = "";
        }
    }
    
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class ScanSettingPaths1 {
        
        private string _path;

        [XmlAttributeAttribute()]
        [DefaultValueAttribute("")]
        public string Path {
            get {
                return this._path;
            }
            set {
                this._path = value;
            }
        }
        
        public ScanSettingPaths1() {
            this._path = "";
        }
    }
}
