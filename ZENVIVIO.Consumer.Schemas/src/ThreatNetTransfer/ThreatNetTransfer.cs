namespace ZENVIVIO.Consumer.Schemas.ThreatNetTransfer {
    using System.Xml.Serialization;
    using GARDAZOThreatEngineResults = ZENVIVIO.Consumer.Schemas.ScanResults.GARDAZOThreatEngineResults;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class GARDAZOThreatEngineResultsScannerOptions {
        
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
            this._maxCheckFileLen = ((uint)(0));
            this._minCheckFileLen = ((uint)(0));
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<path> userIncludedPaths {
            get {
                return this._userIncludedPaths;
            }
            set {
                this._userIncludedPaths = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<path> userExcludedPaths {
            get {
                return this._userExcludedPaths;
            }
            set {
                this._userExcludedPaths = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("threat", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class path {
        
        private string _value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class GARDAZOThreatEngineResultsScannerOptionsThreat {
        
        private uint _id;
        
        private string _threatName;
        
        public GARDAZOThreatEngineResultsScannerOptionsThreat() {
            this._id = ((uint)(0));
            this._threatName = "";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ThreatName {
            get {
                return this._threatName;
            }
            set {
                this._threatName = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class GARDAZOThreatEngineResultsThreatCategoryActions {
        
        private string _name;
        
        private uint _action;
        
        private uint _id;
        
        public GARDAZOThreatEngineResultsThreatCategoryActions() {
            this._action = ((uint)(0));
            this._id = ((uint)(0));
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint action {
            get {
                return this._action;
            }
            set {
                this._action = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ThreatNetItem {
        
        private string _filePath;
        
        private bool _downloadedFile;
        
        private string _fileCreationDate;
        
        private string _fileModificationDate;
        
        private bool _protectedFile;
        
        private bool _autorun;
        
        private bool _childProcess;
        
        private string _parentProcess;
        
        private string _source;
        
        private string _mD5;
        
        private ulong _fileSize;
        
        private uint _mIMEtype;
        
        public ThreatNetItem() {
            this._downloadedFile = false;
            this._protectedFile = false;
            this._autorun = false;
            this._childProcess = false;
            this._fileSize = ((ulong)(0));
            this._mIMEtype = ((uint)(0));
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FilePath {
            get {
                return this._filePath;
            }
            set {
                this._filePath = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool DownloadedFile {
            get {
                return this._downloadedFile;
            }
            set {
                this._downloadedFile = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FileCreationDate {
            get {
                return this._fileCreationDate;
            }
            set {
                this._fileCreationDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FileModificationDate {
            get {
                return this._fileModificationDate;
            }
            set {
                this._fileModificationDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ProtectedFile {
            get {
                return this._protectedFile;
            }
            set {
                this._protectedFile = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Autorun {
            get {
                return this._autorun;
            }
            set {
                this._autorun = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ChildProcess {
            get {
                return this._childProcess;
            }
            set {
                this._childProcess = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ParentProcess {
            get {
                return this._parentProcess;
            }
            set {
                this._parentProcess = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source {
            get {
                return this._source;
            }
            set {
                this._source = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MD5 {
            get {
                return this._mD5;
            }
            set {
                this._mD5 = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(ulong), "0")]
        public ulong FileSize {
            get {
                return this._fileSize;
            }
            set {
                this._fileSize = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint MIMEtype {
            get {
                return this._mIMEtype;
            }
            set {
                this._mIMEtype = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Telemetry {
        
        private System.Collections.Generic.List<TelemetryItem> _items;
        
        private string _processName;
        
        private string _siteID;
        
        private string _sessionID;
        
        private string _registrationKey;
        
        private string _component;
        
        public Telemetry() {
            this._items = new System.Collections.Generic.List<TelemetryItem>();
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable=false)]
        public System.Collections.Generic.List<TelemetryItem> Items {
            get {
                return this._items;
            }
            set {
                this._items = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProcessName {
            get {
                return this._processName;
            }
            set {
                this._processName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SiteID {
            get {
                return this._siteID;
            }
            set {
                this._siteID = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SessionID {
            get {
                return this._sessionID;
            }
            set {
                this._sessionID = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RegistrationKey {
            get {
                return this._registrationKey;
            }
            set {
                this._registrationKey = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Component {
            get {
                return this._component;
            }
            set {
                this._component = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TelemetryItem {
        
        private string _name;
        
        private string _value;
        
        private string _timeStamp;
        
        private System.Nullable<uint> _sequence;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeStamp {
            get {
                return this._timeStamp;
            }
            set {
                this._timeStamp = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Sequence {
            get {
                if ((this._sequence.HasValue == true)) {
                    return this._sequence.Value;
                }
                else {
                    return ((uint)(0));
                }
            }
            set {
                this._sequence = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SequenceSpecified {
            get {
                return this._sequence.HasValue;
            }
            set {
                if ((value == false)) {
                    this._sequence = null;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ThreatNetTransfer {
        
        private int _identifier;
        
        private byte[] _fileData;
        
        private object _item;
        
        public ThreatNetTransfer() {
            this._identifier = 1;
        }
        
        public int Identifier {
            get {
                return this._identifier;
            }
            set {
                this._identifier = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] FileData {
            get {
                return this._fileData;
            }
            set {
                this._fileData = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("APEvent", typeof(APEvent))]
        [System.Xml.Serialization.XmlElementAttribute("GARDAZOThreatEngineResults", typeof(GARDAZOThreatEngineResults))]
        [System.Xml.Serialization.XmlElementAttribute("Telemetry", typeof(Telemetry))]
        [System.Xml.Serialization.XmlElementAttribute("ThreatNetItem", typeof(ThreatNetItem))]
        public object Item {
            get {
                return this._item;
            }
            set {
                this._item = value;
            }
        }
    }
}
