namespace ZENVIVIO.Consumer.Schemas.ScanResults {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class GARDAZOThreatEngineResultsScannerOptions {
        
        private System.Collections.Generic.List<path> _userIncludedPaths;
        
        private System.Collections.Generic.List<path> _userExcludedPaths;
        
        private System.Collections.Generic.List<GARDAZOThreatEngineResultsScannerOptionsThreat> _ignoredThreats;
        
        private bool _scanAllLocalDrives;
        
        private bool _excludeRemovableDrives;
        
        private bool _scanFiles;
        
        private bool _scanCookies;
        
        private bool _scanProcesses;
        
        private bool _scanProcessThread;
        
        private bool _scanRegistry;
        
        private bool _scanProcessesDeep;
        
        private bool _suspendActiveThreats;
        
        private bool _scanAllUsers;
        
        private bool _useFileNameAndCRC8;
        
        private bool _dontCalcCRC8;
        
        private bool _scanCommonTactics;
        
        private bool _scanArchives;
        
        private bool _scanKnownFileTypes;
        
        private bool _recursiveFileScan;
        
        private bool _findLowRiskThreats;
        
        private bool _keepScanRecord;
        
        private uint _maxCheckFileLen;
        
        private uint _minCheckFileLen;
        
        private bool _scanZenvivioSuspicious;
        
        private bool _scanDerivatives;
        
        private bool _scanRootkits;
        
        private bool _scanProcessMemory;
        
        private bool _scanSystemModule;
        
        private bool _ssdt;
        
        private bool _ntdllExport;
        
        private bool _ntosExport;
        
        private bool _hookIAT;
        
        private bool _scanIDT;
        
        private bool _scanSysEnter;
        
        private bool _scanDevice;
        
        private bool _scanCodeSectionRing0;
        
        private bool _scanCodeSectionRing3;
        
        private bool _scanMBR;

        public GARDAZOThreatEngineResultsScannerOptions() {
            this._ignoredThreats = new System.Collections.Generic.List<GARDAZOThreatEngineResultsScannerOptionsThreat>();
            this._userExcludedPaths = new System.Collections.Generic.List<path>();
            this._userIncludedPaths = new System.Collections.Generic.List<path>();
            this._scanAllLocalDrives = false;
            this._excludeRemovableDrives = false;
            this._scanFiles = false;
            this._scanCookies = false;
            this._scanProcesses = false;
            this._scanProcessThread = false;
            this._scanRegistry = false;
            this._scanProcessesDeep = false;
            this._suspendActiveThreats = false;
            this._scanAllUsers = false;
            this._useFileNameAndCRC8 = false;
            this._dontCalcCRC8 = false;
            this._scanCommonTactics = false;
            this._scanArchives = false;
            this._scanKnownFileTypes = false;
            this._recursiveFileScan = false;
            this._findLowRiskThreats = false;
            this._keepScanRecord = false;
            this._maxCheckFileLen = 0;
            this._minCheckFileLen = 0;
            this._scanZenvivioSuspicious = false;
            this._scanDerivatives = false;
            this._scanRootkits = false;
            this._scanProcessMemory = false;
            this._scanSystemModule = false;
            this._ssdt = false;
            this._ntdllExport = false;
            this._ntosExport = false;
            this._hookIAT = false;
            this._scanIDT = false;
            this._scanSysEnter = false;
            this._scanDevice = false;
            this._scanCodeSectionRing0 = false;
            this._scanCodeSectionRing3 = false;
            this._scanMBR = false;
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<path> userIncludedPaths {
            get {
                return this._userIncludedPaths;
            }
            set {
                this._userIncludedPaths = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<path> userExcludedPaths {
            get {
                return this._userExcludedPaths;
            }
            set {
                this._userExcludedPaths = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("threat", Form= System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<GARDAZOThreatEngineResultsScannerOptionsThreat> ignoredThreats {
            get {
                return this._ignoredThreats;
            }
            set {
                this._ignoredThreats = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool scanAllLocalDrives {
            get {
                return this._scanAllLocalDrives;
            }
            set {
                this._scanAllLocalDrives = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool excludeRemovableDrives {
            get {
                return this._excludeRemovableDrives;
            }
            set {
                this._excludeRemovableDrives = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool scanFiles {
            get {
                return this._scanFiles;
            }
            set {
                this._scanFiles = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool scanCookies {
            get {
                return this._scanCookies;
            }
            set {
                this._scanCookies = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool scanProcesses {
            get {
                return this._scanProcesses;
            }
            set {
                this._scanProcesses = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool scanProcessThread {
            get {
                return this._scanProcessThread;
            }
            set {
                this._scanProcessThread = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool scanRegistry {
            get {
                return this._scanRegistry;
            }
            set {
                this._scanRegistry = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool scanProcessesDeep {
            get {
                return this._scanProcessesDeep;
            }
            set {
                this._scanProcessesDeep = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool suspendActiveThreats {
            get {
                return this._suspendActiveThreats;
            }
            set {
                this._suspendActiveThreats = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool scanAllUsers {
            get {
                return this._scanAllUsers;
            }
            set {
                this._scanAllUsers = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool useFileNameAndCRC8 {
            get {
                return this._useFileNameAndCRC8;
            }
            set {
                this._useFileNameAndCRC8 = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool dontCalcCRC8 {
            get {
                return this._dontCalcCRC8;
            }
            set {
                this._dontCalcCRC8 = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool scanCommonTactics {
            get {
                return this._scanCommonTactics;
            }
            set {
                this._scanCommonTactics = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool scanArchives {
            get {
                return this._scanArchives;
            }
            set {
                this._scanArchives = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool scanKnownFileTypes {
            get {
                return this._scanKnownFileTypes;
            }
            set {
                this._scanKnownFileTypes = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool recursiveFileScan {
            get {
                return this._recursiveFileScan;
            }
            set {
                this._recursiveFileScan = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool findLowRiskThreats {
            get {
                return this._findLowRiskThreats;
            }
            set {
                this._findLowRiskThreats = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool keepScanRecord {
            get {
                return this._keepScanRecord;
            }
            set {
                this._keepScanRecord = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint maxCheckFileLen {
            get {
                return this._maxCheckFileLen;
            }
            set {
                this._maxCheckFileLen = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint minCheckFileLen {
            get {
                return this._minCheckFileLen;
            }
            set {
                this._minCheckFileLen = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool scanZenvivioSuspicious {
            get {
                return this._scanZenvivioSuspicious;
            }
            set {
                this._scanZenvivioSuspicious = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool scanDerivatives {
            get {
                return this._scanDerivatives;
            }
            set {
                this._scanDerivatives = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool scanRootkits {
            get {
                return this._scanRootkits;
            }
            set {
                this._scanRootkits = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool scanProcessMemory {
            get {
                return this._scanProcessMemory;
            }
            set {
                this._scanProcessMemory = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool scanSystemModule {
            get {
                return this._scanSystemModule;
            }
            set {
                this._scanSystemModule = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ssdt {
            get {
                return this._ssdt;
            }
            set {
                this._ssdt = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ntdllExport {
            get {
                return this._ntdllExport;
            }
            set {
                this._ntdllExport = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ntosExport {
            get {
                return this._ntosExport;
            }
            set {
                this._ntosExport = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool hookIAT {
            get {
                return this._hookIAT;
            }
            set {
                this._hookIAT = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool scanIDT {
            get {
                return this._scanIDT;
            }
            set {
                this._scanIDT = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool scanSysEnter {
            get {
                return this._scanSysEnter;
            }
            set {
                this._scanSysEnter = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool scanDevice {
            get {
                return this._scanDevice;
            }
            set {
                this._scanDevice = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool scanCodeSectionRing0 {
            get {
                return this._scanCodeSectionRing0;
            }
            set {
                this._scanCodeSectionRing0 = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool scanCodeSectionRing3 {
            get {
                return this._scanCodeSectionRing3;
            }
            set {
                this._scanCodeSectionRing3 = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool scanMBR {
            get {
                return this._scanMBR;
            }
            set {
                this._scanMBR = value;
            }
        }
    }
}
