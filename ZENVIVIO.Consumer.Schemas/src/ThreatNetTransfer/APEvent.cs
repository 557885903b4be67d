using System.Xml.Serialization;

#pragma warning disable 1591

namespace ZENVIVIO.Consumer.Schemas.ThreatNetTransfer {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class APEvent {
        
        private APEventParentProcess _parentProcess;
        
        private APEventLaunchMonitor _launchMonitor;
        
        private APEventRegistryMonitor _registryMonitor;
        
        private APEventFileMonitor _fileMonitor;
        
        private APEventFinalDispositionInfo _finalDispositionInfo;
        
        private string _sSD;
        
        private string _schemaVersion;
        
        private bool _defaultConfig;
        
        private uint _eventTypeEnum;
        
        private uint _timeoutInSeconds;
        
        private uint _monitorID;
        
        private string _msgID;
        
        private uint _monitorTypeEnum;
        
        private bool _recommendScan;
        
        private string _sDKVersion;
        
        private string _threatDefVersion;
        
        private string _aPEventID;
        
        private bool _isAllowOk;
        
        private bool _isAllowAlwaysOk;
        
        private bool _isBlockOk;
        
        private bool _isBlockAlwaysOk;
        
        private bool _isQuarantineOk;
        
        private uint _eventActorEnum;
        
        private string _eventDateTime;
        
        private string _transactionID;
        
        private string _remoteClientAddress;
        
        public APEvent() {
            this._finalDispositionInfo = new APEventFinalDispositionInfo();
            this._fileMonitor = new APEventFileMonitor();
            this._registryMonitor = new APEventRegistryMonitor();
            this._launchMonitor = new APEventLaunchMonitor();
            this._parentProcess = new APEventParentProcess();
            this._schemaVersion = "4.0.0";
            this._defaultConfig = true;
            this._eventTypeEnum = 0;
            this._timeoutInSeconds = 0;
            this._monitorID = 0;
            this._msgID = "";
            this._monitorTypeEnum = 0;
            this._recommendScan = false;
            this._sDKVersion = "";
            this._threatDefVersion = "";
            this._aPEventID = "";
            this._isAllowOk = true;
            this._isAllowAlwaysOk = true;
            this._isBlockOk = true;
            this._isBlockAlwaysOk = true;
            this._isQuarantineOk = true;
            this._eventActorEnum = 0;
            this._eventDateTime = "";
            this._transactionID = "";
            this._remoteClientAddress = "";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public APEventParentProcess ParentProcess {
            get {
                return this._parentProcess;
            }
            set {
                this._parentProcess = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public APEventLaunchMonitor LaunchMonitor {
            get {
                return this._launchMonitor;
            }
            set {
                this._launchMonitor = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public APEventRegistryMonitor RegistryMonitor {
            get {
                return this._registryMonitor;
            }
            set {
                this._registryMonitor = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public APEventFileMonitor FileMonitor {
            get {
                return this._fileMonitor;
            }
            set {
                this._fileMonitor = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public APEventFinalDispositionInfo FinalDispositionInfo {
            get {
                return this._finalDispositionInfo;
            }
            set {
                this._finalDispositionInfo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SSD {
            get {
                return this._sSD;
            }
            set {
                this._sSD = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("4.0.0")]
        public string SchemaVersion {
            get {
                return this._schemaVersion;
            }
            set {
                this._schemaVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool DefaultConfig {
            get {
                return this._defaultConfig;
            }
            set {
                this._defaultConfig = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint EventTypeEnum {
            get {
                return this._eventTypeEnum;
            }
            set {
                this._eventTypeEnum = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint TimeoutInSeconds {
            get {
                return this._timeoutInSeconds;
            }
            set {
                this._timeoutInSeconds = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint MonitorID {
            get {
                return this._monitorID;
            }
            set {
                this._monitorID = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string MsgID {
            get {
                return this._msgID;
            }
            set {
                this._msgID = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint MonitorTypeEnum {
            get {
                return this._monitorTypeEnum;
            }
            set {
                this._monitorTypeEnum = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool RecommendScan {
            get {
                return this._recommendScan;
            }
            set {
                this._recommendScan = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SDKVersion {
            get {
                return this._sDKVersion;
            }
            set {
                this._sDKVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ThreatDefVersion {
            get {
                return this._threatDefVersion;
            }
            set {
                this._threatDefVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string APEventID {
            get {
                return this._aPEventID;
            }
            set {
                this._aPEventID = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool IsAllowOk {
            get {
                return this._isAllowOk;
            }
            set {
                this._isAllowOk = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool IsAllowAlwaysOk {
            get {
                return this._isAllowAlwaysOk;
            }
            set {
                this._isAllowAlwaysOk = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool IsBlockOk {
            get {
                return this._isBlockOk;
            }
            set {
                this._isBlockOk = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool IsBlockAlwaysOk {
            get {
                return this._isBlockAlwaysOk;
            }
            set {
                this._isBlockAlwaysOk = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool IsQuarantineOk {
            get {
                return this._isQuarantineOk;
            }
            set {
                this._isQuarantineOk = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint EventActorEnum {
            get {
                return this._eventActorEnum;
            }
            set {
                this._eventActorEnum = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string EventDateTime {
            get {
                return this._eventDateTime;
            }
            set {
                this._eventDateTime = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TransactionID {
            get {
                return this._transactionID;
            }
            set {
                this._transactionID = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RemoteClientAddress {
            get {
                return this._remoteClientAddress;
            }
            set {
                this._remoteClientAddress = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class APEventParentProcess {
        
        private string _filePath;
        
        private uint _pID;
        
        private ulong _fileSize;
        
        private string _mD5;
        
        private string _cRC8;
        
        private string _cobraPackHash;
        
        private uint _knownAsEnum;
        
        private uint _threatID;
        
        private string _threatName;
        
        private int _threatLevel;
        
        private uint _categoryID;
        
        private string _categoryName;
        
        private bool _addedToUserKnown;
        
        private string _company;
        
        private string _fileVersion;
        
        private string _productName;
        
        private string _productVersion;
        
        private string _description;
        
        private string _copyright;
        
        public APEventParentProcess() {
            this._filePath = "";
            this._pID = 0;
            this._fileSize = 0;
            this._mD5 = "";
            this._cRC8 = "";
            this._cobraPackHash = "";
            this._knownAsEnum = 0;
            this._threatID = 0;
            this._threatName = "";
            this._threatLevel = 0;
            this._categoryID = 0;
            this._categoryName = "";
            this._addedToUserKnown = false;
            this._company = "";
            this._fileVersion = "";
            this._productName = "";
            this._productVersion = "";
            this._description = "";
            this._copyright = "";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string FilePath {
            get {
                return this._filePath;
            }
            set {
                this._filePath = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint PID {
            get {
                return this._pID;
            }
            set {
                this._pID = value;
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
        [System.ComponentModel.DefaultValueAttribute("")]
        public string MD5 {
            get {
                return this._mD5;
            }
            set {
                this._mD5 = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CRC8 {
            get {
                return this._cRC8;
            }
            set {
                this._cRC8 = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CobraPackHash {
            get {
                return this._cobraPackHash;
            }
            set {
                this._cobraPackHash = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint KnownAsEnum {
            get {
                return this._knownAsEnum;
            }
            set {
                this._knownAsEnum = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint ThreatID {
            get {
                return this._threatID;
            }
            set {
                this._threatID = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ThreatLevel {
            get {
                return this._threatLevel;
            }
            set {
                this._threatLevel = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint CategoryID {
            get {
                return this._categoryID;
            }
            set {
                this._categoryID = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CategoryName {
            get {
                return this._categoryName;
            }
            set {
                this._categoryName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AddedToUserKnown {
            get {
                return this._addedToUserKnown;
            }
            set {
                this._addedToUserKnown = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Company {
            get {
                return this._company;
            }
            set {
                this._company = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string FileVersion {
            get {
                return this._fileVersion;
            }
            set {
                this._fileVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProductName {
            get {
                return this._productName;
            }
            set {
                this._productName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProductVersion {
            get {
                return this._productVersion;
            }
            set {
                this._productVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Copyright {
            get {
                return this._copyright;
            }
            set {
                this._copyright = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class APEventLaunchMonitor {
        
        private string _filePath;
        
        private ulong _fileSize;
        
        private string _mD5;
        
        private string _cRC8;
        
        private string _cobraPackHash;
        
        private uint _knownAsEnum;
        
        private uint _threatID;
        
        private string _threatName;
        
        private int _threatLevel;
        
        private uint _categoryID;
        
        private string _categoryName;
        
        private bool _addedToUserKnown;
        
        private string _company;
        
        private string _fileVersion;
        
        private string _productName;
        
        private string _productVersion;
        
        private string _description;
        
        private string _copyright;
        
        public APEventLaunchMonitor() {
            this._filePath = "";
            this._fileSize = 0;
            this._mD5 = "";
            this._cRC8 = "";
            this._cobraPackHash = "";
            this._knownAsEnum = 0;
            this._threatID = 0;
            this._threatName = "";
            this._threatLevel = 0;
            this._categoryID = 0;
            this._categoryName = "";
            this._addedToUserKnown = false;
            this._company = "";
            this._fileVersion = "";
            this._productName = "";
            this._productVersion = "";
            this._description = "";
            this._copyright = "";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string FilePath {
            get {
                return this._filePath;
            }
            set {
                this._filePath = value;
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
        [System.ComponentModel.DefaultValueAttribute("")]
        public string MD5 {
            get {
                return this._mD5;
            }
            set {
                this._mD5 = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CRC8 {
            get {
                return this._cRC8;
            }
            set {
                this._cRC8 = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CobraPackHash {
            get {
                return this._cobraPackHash;
            }
            set {
                this._cobraPackHash = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint KnownAsEnum {
            get {
                return this._knownAsEnum;
            }
            set {
                this._knownAsEnum = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint ThreatID {
            get {
                return this._threatID;
            }
            set {
                this._threatID = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ThreatLevel {
            get {
                return this._threatLevel;
            }
            set {
                this._threatLevel = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint CategoryID {
            get {
                return this._categoryID;
            }
            set {
                this._categoryID = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CategoryName {
            get {
                return this._categoryName;
            }
            set {
                this._categoryName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AddedToUserKnown {
            get {
                return this._addedToUserKnown;
            }
            set {
                this._addedToUserKnown = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Company {
            get {
                return this._company;
            }
            set {
                this._company = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string FileVersion {
            get {
                return this._fileVersion;
            }
            set {
                this._fileVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProductName {
            get {
                return this._productName;
            }
            set {
                this._productName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProductVersion {
            get {
                return this._productVersion;
            }
            set {
                this._productVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Copyright {
            get {
                return this._copyright;
            }
            set {
                this._copyright = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class APEventRegistryMonitor {
        
        private string _regKey;
        
        private string _valueName;
        
        private string _valueData;
        
        private uint _knownAsEnum;
        
        private uint _threatID;
        
        private string _threatName;
        
        private int _threatLevel;
        
        private uint _categoryID;
        
        private string _categoryName;
        
        public APEventRegistryMonitor() {
            this._regKey = "";
            this._valueName = "";
            this._valueData = "";
            this._knownAsEnum = 0;
            this._threatID = 0;
            this._threatName = "";
            this._threatLevel = 0;
            this._categoryID = 0;
            this._categoryName = "";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RegKey {
            get {
                return this._regKey;
            }
            set {
                this._regKey = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ValueName {
            get {
                return this._valueName;
            }
            set {
                this._valueName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ValueData {
            get {
                return this._valueData;
            }
            set {
                this._valueData = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint KnownAsEnum {
            get {
                return this._knownAsEnum;
            }
            set {
                this._knownAsEnum = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint ThreatID {
            get {
                return this._threatID;
            }
            set {
                this._threatID = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ThreatLevel {
            get {
                return this._threatLevel;
            }
            set {
                this._threatLevel = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint CategoryID {
            get {
                return this._categoryID;
            }
            set {
                this._categoryID = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CategoryName {
            get {
                return this._categoryName;
            }
            set {
                this._categoryName = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class APEventFileMonitor {
        
        private string _filePath;
        
        private string _mD5;
        
        private string _cRC8;
        
        private string _cobraPackHash;
        
        private uint _knownAsEnum;
        
        private uint _threatID;
        
        private string _threatName;
        
        private int _threatLevel;
        
        private uint _categoryID;
        
        private string _categoryName;
        
        private string _company;
        
        private string _fileVersion;
        
        private string _productName;
        
        private string _productVersion;
        
        private string _description;
        
        private string _copyright;
        
        public APEventFileMonitor() {
            this._filePath = "";
            this._mD5 = "";
            this._cRC8 = "";
            this._cobraPackHash = "";
            this._knownAsEnum = 0;
            this._threatID = 0;
            this._threatName = "";
            this._threatLevel = 0;
            this._categoryID = 0;
            this._categoryName = "";
            this._company = "";
            this._fileVersion = "";
            this._productName = "";
            this._productVersion = "";
            this._description = "";
            this._copyright = "";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string FilePath {
            get {
                return this._filePath;
            }
            set {
                this._filePath = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string MD5 {
            get {
                return this._mD5;
            }
            set {
                this._mD5 = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CRC8 {
            get {
                return this._cRC8;
            }
            set {
                this._cRC8 = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CobraPackHash {
            get {
                return this._cobraPackHash;
            }
            set {
                this._cobraPackHash = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint KnownAsEnum {
            get {
                return this._knownAsEnum;
            }
            set {
                this._knownAsEnum = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint ThreatID {
            get {
                return this._threatID;
            }
            set {
                this._threatID = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ThreatLevel {
            get {
                return this._threatLevel;
            }
            set {
                this._threatLevel = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint CategoryID {
            get {
                return this._categoryID;
            }
            set {
                this._categoryID = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CategoryName {
            get {
                return this._categoryName;
            }
            set {
                this._categoryName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Company {
            get {
                return this._company;
            }
            set {
                this._company = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string FileVersion {
            get {
                return this._fileVersion;
            }
            set {
                this._fileVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProductName {
            get {
                return this._productName;
            }
            set {
                this._productName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProductVersion {
            get {
                return this._productVersion;
            }
            set {
                this._productVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Copyright {
            get {
                return this._copyright;
            }
            set {
                this._copyright = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class APEventFinalDispositionInfo {
        
        private uint _dispositionEnum;
        
        private uint _authorityEnum;
        
        private uint _quarantineStatusCode;
        
        private string _qID;
        
        private string _userName;
        
        private uint _errorEnum;

        public APEventFinalDispositionInfo() {
            this._dispositionEnum = 0;
            this._authorityEnum = 0;
            this._quarantineStatusCode = 0;
            this._qID = "";
            this._userName = "";
            this._errorEnum = 0;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint DispositionEnum {
            get {
                return this._dispositionEnum;
            }
            set {
                this._dispositionEnum = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint AuthorityEnum {
            get {
                return this._authorityEnum;
            }
            set {
                this._authorityEnum = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint QuarantineStatusCode {
            get {
                return this._quarantineStatusCode;
            }
            set {
                this._quarantineStatusCode = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string QID {
            get {
                return this._qID;
            }
            set {
                this._qID = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UserName {
            get {
                return this._userName;
            }
            set {
                this._userName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint ErrorEnum {
            get {
                return this._errorEnum;
            }
            set {
                this._errorEnum = value;
            }
        }
    }
}

#pragma warning restore 1591
