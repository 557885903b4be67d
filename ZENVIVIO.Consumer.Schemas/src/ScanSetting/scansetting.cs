namespace ZENVIVIO.Consumer.Schemas.ScanSetting {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ScanSetting {
        private System.Collections.Generic.List<ScanSettingPaths> _pathsToScan;

        private System.Collections.Generic.List<ScanSettingPaths1> _pathsToExclude;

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

        private uint _totalTimePreviousScanSecondsWithFileCache;

        public ScanSetting() {
            this._pathsToExclude = new System.Collections.Generic.List<ScanSettingPaths1>();
            this._pathsToScan = new System.Collections.Generic.List<ScanSettingPaths>();
            this._scanType = 0;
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
            this._totalTimePreviousScanSeconds = 0;
            this._pathsToScanEnabled = false;
            this._scannedWithFileCache = false;
            this._totalTimePreviousScanSecondsWithFileCache = 0;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Paths", IsNullable=false)]
        public System.Collections.Generic.List<ScanSettingPaths> PathsToScan {
            get {
                return this._pathsToScan;
            }
            set {
                this._pathsToScan = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Paths", IsNullable=false)]
        public System.Collections.Generic.List<ScanSettingPaths1> PathsToExclude {
            get {
                return this._pathsToExclude;
            }
            set {
                this._pathsToExclude = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint ScanType {
            get {
                return this._scanType;
            }
            set {
                this._scanType = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_ALL_LOCAL_DRIVES {
            get {
                return this._gardaZo_OPT_SCAN_ALL_LOCAL_DRIVES;
            }
            set {
                this._gardaZo_OPT_SCAN_ALL_LOCAL_DRIVES = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool GARDAZO_OPT_EXCLUDE_REMOVABLE_DRIVES {
            get {
                return this._gardaZo_OPT_EXCLUDE_REMOVABLE_DRIVES;
            }
            set {
                this._gardaZo_OPT_EXCLUDE_REMOVABLE_DRIVES = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_COOKIES {
            get {
                return this._gardaZo_OPT_SCAN_COOKIES;
            }
            set {
                this._gardaZo_OPT_SCAN_COOKIES = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_PROCESSES {
            get {
                return this._gardaZo_OPT_SCAN_PROCESSES;
            }
            set {
                this._gardaZo_OPT_SCAN_PROCESSES = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_PROCESSES_DEEP {
            get {
                return this._gardaZo_OPT_SCAN_PROCESSES_DEEP;
            }
            set {
                this._gardaZo_OPT_SCAN_PROCESSES_DEEP = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_REGISTRY {
            get {
                return this._gardaZo_OPT_SCAN_REGISTRY;
            }
            set {
                this._gardaZo_OPT_SCAN_REGISTRY = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SUSPEND_ACTIVE_THREATS {
            get {
                return this._gardaZo_OPT_SUSPEND_ACTIVE_THREATS;
            }
            set {
                this._gardaZo_OPT_SUSPEND_ACTIVE_THREATS = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_ALL_USERS {
            get {
                return this._gardaZo_OPT_SCAN_ALL_USERS;
            }
            set {
                this._gardaZo_OPT_SCAN_ALL_USERS = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_FILENAME_AND_CHECKSUM {
            get {
                return this._gardaZo_OPT_SCAN_FILENAME_AND_CHECKSUM;
            }
            set {
                this._gardaZo_OPT_SCAN_FILENAME_AND_CHECKSUM = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_DONT_CALC_CHECKSUM {
            get {
                return this._gardaZo_OPT_SCAN_DONT_CALC_CHECKSUM;
            }
            set {
                this._gardaZo_OPT_SCAN_DONT_CALC_CHECKSUM = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_COMMON_TACTICS {
            get {
                return this._gardaZo_OPT_SCAN_COMMON_TACTICS;
            }
            set {
                this._gardaZo_OPT_SCAN_COMMON_TACTICS = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_KNOWN_FILE_TYPES_ONLY {
            get {
                return this._gardaZo_OPT_SCAN_KNOWN_FILE_TYPES_ONLY;
            }
            set {
                this._gardaZo_OPT_SCAN_KNOWN_FILE_TYPES_ONLY = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_RECURSIVE_FILE_SCAN {
            get {
                return this._gardaZo_OPT_RECURSIVE_FILE_SCAN;
            }
            set {
                this._gardaZo_OPT_RECURSIVE_FILE_SCAN = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_KEEP_SCAN_RECORD {
            get {
                return this._gardaZo_OPT_KEEP_SCAN_RECORD;
            }
            set {
                this._gardaZo_OPT_KEEP_SCAN_RECORD = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_FILES {
            get {
                return this._gardaZo_OPT_SCAN_FILES;
            }
            set {
                this._gardaZo_OPT_SCAN_FILES = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_ZENVIVIO_SUSPICIOUS {
            get {
                return this._gardaZo_OPT_ZENVIVIO_SUSPICIOUS;
            }
            set {
                this._gardaZo_OPT_ZENVIVIO_SUSPICIOUS = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_ARCHIVES {
            get {
                return this._gardaZo_OPT_SCAN_ARCHIVES;
            }
            set {
                this._gardaZo_OPT_SCAN_ARCHIVES = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_DERIVATIVES {
            get {
                return this._gardaZo_OPT_SCAN_DERIVATIVES;
            }
            set {
                this._gardaZo_OPT_SCAN_DERIVATIVES = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool GARDAZO_OPT_SCAN_ROOTKITS {
            get {
                return this._gardaZo_OPT_SCAN_ROOTKITS;
            }
            set {
                this._gardaZo_OPT_SCAN_ROOTKITS = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(-1)]
        public int MaxScanThreatLevel {
            get {
                return this._maxScanThreatLevel;
            }
            set {
                this._maxScanThreatLevel = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ThreadPriority {
            get {
                return this._threadPriority;
            }
            set {
                this._threadPriority = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint TotalTimePreviousScanSeconds {
            get {
                return this._totalTimePreviousScanSeconds;
            }
            set {
                this._totalTimePreviousScanSeconds = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool PathsToScanEnabled {
            get {
                return this._pathsToScanEnabled;
            }
            set {
                this._pathsToScanEnabled = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ScannedWithFileCache {
            get {
                return this._scannedWithFileCache;
            }
            set {
                this._scannedWithFileCache = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint TotalTimePreviousScanSecondsWithFileCache {
            get {
                return this._totalTimePreviousScanSecondsWithFileCache;
            }
            set {
                this._totalTimePreviousScanSecondsWithFileCache = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ScanSettingPaths {
        private string _path;

        public ScanSettingPaths() {
            this._path = "";
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Path {
            get {
                return this._path;
            }
            set {
                this._path = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ScanSettingPaths1 {
        private string _path;

        public ScanSettingPaths1() {
            this._path = "";
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Path {
            get {
                return this._path;
            }
            set {
                this._path = value;
            }
        }
    }
}
