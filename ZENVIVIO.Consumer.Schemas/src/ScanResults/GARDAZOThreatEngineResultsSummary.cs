namespace ZENVIVIO.Consumer.Schemas.ScanResults {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class GARDAZOThreatEngineResultsSummary {
        
        private GARDAZOThreatEngineResultsSummaryScannerResults _scannerResults;
        
        private GARDAZOThreatEngineResultsSummaryCleanerResults _cleanerResults;
        
        private string _scanGUID;
        
        private string _scanDescription;
        
        private uint _threatDefinitionVersion;
        
        private bool _scannerAborted;
        
        private bool _cleanerAborted;

        public GARDAZOThreatEngineResultsSummary() {
            this._cleanerResults = new GARDAZOThreatEngineResultsSummaryCleanerResults();
            this._scannerResults = new GARDAZOThreatEngineResultsSummaryScannerResults();
            this._threatDefinitionVersion = 0;
            this._scannerAborted = false;
            this._cleanerAborted = false;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GARDAZOThreatEngineResultsSummaryScannerResults scannerResults {
            get {
                return this._scannerResults;
            }
            set {
                this._scannerResults = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GARDAZOThreatEngineResultsSummaryCleanerResults cleanerResults {
            get {
                return this._cleanerResults;
            }
            set {
                this._cleanerResults = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string scanGUID {
            get {
                return this._scanGUID;
            }
            set {
                this._scanGUID = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string scanDescription {
            get {
                return this._scanDescription;
            }
            set {
                this._scanDescription = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint threatDefinitionVersion {
            get {
                return this._threatDefinitionVersion;
            }
            set {
                this._threatDefinitionVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool scannerAborted {
            get {
                return this._scannerAborted;
            }
            set {
                this._scannerAborted = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool cleanerAborted {
            get {
                return this._cleanerAborted;
            }
            set {
                this._cleanerAborted = value;
            }
        }
        }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class GARDAZOThreatEngineResultsSummaryScannerResults {
        
        private GARDAZOThreatEngineResultsSummaryScannerResultsNumThreats _numThreats;
        
        private numTraces _numTracesScanned;
        
        private numTraces _numTracesFound;
        
        private dateTimeStampUTC _dateTimeStampUTC;
        
        private System.Collections.Generic.List<error> _errors;

        public GARDAZOThreatEngineResultsSummaryScannerResults() {
            this._errors = new System.Collections.Generic.List<error>();
            this._dateTimeStampUTC = new dateTimeStampUTC();
            this._numTracesFound = new numTraces();
            this._numTracesScanned = new numTraces();
            this._numThreats = new GARDAZOThreatEngineResultsSummaryScannerResultsNumThreats();
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GARDAZOThreatEngineResultsSummaryScannerResultsNumThreats numThreats {
            get {
                return this._numThreats;
            }
            set {
                this._numThreats = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public numTraces numTracesScanned {
            get {
                return this._numTracesScanned;
            }
            set {
                this._numTracesScanned = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public numTraces numTracesFound {
            get {
                return this._numTracesFound;
            }
            set {
                this._numTracesFound = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public dateTimeStampUTC dateTimeStampUTC {
            get {
                return this._dateTimeStampUTC;
            }
            set {
                this._dateTimeStampUTC = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<error> errors {
            get {
                return this._errors;
            }
            set {
                this._errors = value;
            }
        }
        }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class GARDAZOThreatEngineResultsSummaryScannerResultsNumThreats {
        
        private uint _found;
        
        private uint _ignored;

        public GARDAZOThreatEngineResultsSummaryScannerResultsNumThreats() {
            this._found = 0;
            this._ignored = 0;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint found {
            get {
                return this._found;
            }
            set {
                this._found = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint ignored {
            get {
                return this._ignored;
            }
            set {
                this._ignored = value;
            }
        }
        }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class numTraces {
        
        private uint _cookies;
        
        private uint _registry;
        
        private uint _files;
        
        private uint _folders;
        
        private uint _processes;
        
        private uint _archives;
        
        private uint _procModule;
        
        private uint _procMemory;
        
        private uint _threads;
        
        private uint _sysModules;
        
        private uint _ssdt;
        
        private uint _ntdllExport;
        
        private uint _ntosExport;
        
        private uint _hookIAT;
        
        private uint _hookIDT;
        
        private uint _scanSysEnter;
        
        private uint _hookDevice;
        
        private uint _hookCodeSectionRing0;
        
        private uint _hookCodeSectionRing3;
        
        private uint _rootkit;
        
        private uint _mBR;
        
        private uint _total;

        public numTraces() {
            this._cookies = 0;
            this._registry = 0;
            this._files = 0;
            this._folders = 0;
            this._processes = 0;
            this._archives = 0;
            this._procModule = 0;
            this._procMemory = 0;
            this._threads = 0;
            this._sysModules = 0;
            this._ssdt = 0;
            this._ntdllExport = 0;
            this._ntosExport = 0;
            this._hookIAT = 0;
            this._hookIDT = 0;
            this._scanSysEnter = 0;
            this._hookDevice = 0;
            this._hookCodeSectionRing0 = 0;
            this._hookCodeSectionRing3 = 0;
            this._rootkit = 0;
            this._mBR = 0;
            this._total = 0;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint cookies {
            get {
                return this._cookies;
            }
            set {
                this._cookies = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint registry {
            get {
                return this._registry;
            }
            set {
                this._registry = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint files {
            get {
                return this._files;
            }
            set {
                this._files = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint folders {
            get {
                return this._folders;
            }
            set {
                this._folders = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint processes {
            get {
                return this._processes;
            }
            set {
                this._processes = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint archives {
            get {
                return this._archives;
            }
            set {
                this._archives = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint procModule {
            get {
                return this._procModule;
            }
            set {
                this._procModule = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint procMemory {
            get {
                return this._procMemory;
            }
            set {
                this._procMemory = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint threads {
            get {
                return this._threads;
            }
            set {
                this._threads = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint sysModules {
            get {
                return this._sysModules;
            }
            set {
                this._sysModules = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint ssdt {
            get {
                return this._ssdt;
            }
            set {
                this._ssdt = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint ntdllExport {
            get {
                return this._ntdllExport;
            }
            set {
                this._ntdllExport = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint ntosExport {
            get {
                return this._ntosExport;
            }
            set {
                this._ntosExport = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint hookIAT {
            get {
                return this._hookIAT;
            }
            set {
                this._hookIAT = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint hookIDT {
            get {
                return this._hookIDT;
            }
            set {
                this._hookIDT = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint scanSysEnter {
            get {
                return this._scanSysEnter;
            }
            set {
                this._scanSysEnter = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint hookDevice {
            get {
                return this._hookDevice;
            }
            set {
                this._hookDevice = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint hookCodeSectionRing0 {
            get {
                return this._hookCodeSectionRing0;
            }
            set {
                this._hookCodeSectionRing0 = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint hookCodeSectionRing3 {
            get {
                return this._hookCodeSectionRing3;
            }
            set {
                this._hookCodeSectionRing3 = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint rootkit {
            get {
                return this._rootkit;
            }
            set {
                this._rootkit = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint MBR {
            get {
                return this._mBR;
            }
            set {
                this._mBR = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint total {
            get {
                return this._total;
            }
            set {
                this._total = value;
            }
        }
        }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class dateTimeStampUTC {
        
        private string _start;
        
        private string _end;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string start {
            get {
                return this._start;
            }
            set {
                this._start = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string end {
            get {
                return this._end;
            }
            set {
                this._end = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class error {
        
        private uint _action;
        
        private string _item;
        
        private uint _code;
        
        private string _time;

        public error() {
            this._action = 0;
            this._code = 0;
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
        public string item {
            get {
                return this._item;
            }
            set {
                this._item = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint code {
            get {
                return this._code;
            }
            set {
                this._code = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string time {
            get {
                return this._time;
            }
            set {
                this._time = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class GARDAZOThreatEngineResultsSummaryCleanerResults {
        
        private GARDAZOThreatEngineResultsSummaryCleanerResultsNumThreats _numThreats;
        
        private dateTimeStampUTC _dateTimeStampUTC;
        
        private System.Collections.Generic.List<error> _errors;

        public GARDAZOThreatEngineResultsSummaryCleanerResults() {
            this._errors = new System.Collections.Generic.List<error>();
            this._dateTimeStampUTC = new dateTimeStampUTC();
            this._numThreats = new GARDAZOThreatEngineResultsSummaryCleanerResultsNumThreats();
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GARDAZOThreatEngineResultsSummaryCleanerResultsNumThreats numThreats {
            get {
                return this._numThreats;
            }
            set {
                this._numThreats = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public dateTimeStampUTC dateTimeStampUTC {
            get {
                return this._dateTimeStampUTC;
            }
            set {
                this._dateTimeStampUTC = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<error> errors {
            get {
                return this._errors;
            }
            set {
                this._errors = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class GARDAZOThreatEngineResultsSummaryCleanerResultsNumThreats {
        
        private uint _deleted;
        
        private uint _quarantined;
        
        private uint _ignored;
        
        private uint _reportonly;
        
        private uint _total;

        public GARDAZOThreatEngineResultsSummaryCleanerResultsNumThreats() {
            this._deleted = 0;
            this._quarantined = 0;
            this._ignored = 0;
            this._reportonly = 0;
            this._total = 0;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint deleted {
            get {
                return this._deleted;
            }
            set {
                this._deleted = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint quarantined {
            get {
                return this._quarantined;
            }
            set {
                this._quarantined = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint ignored {
            get {
                return this._ignored;
            }
            set {
                this._ignored = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint reportonly {
            get {
                return this._reportonly;
            }
            set {
                this._reportonly = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint total {
            get {
                return this._total;
            }
            set {
                this._total = value;
            }
        }
    }
}
