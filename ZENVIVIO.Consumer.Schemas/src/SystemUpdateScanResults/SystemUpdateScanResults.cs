namespace ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("alert", Namespace="", IsNullable=false)]
    public class alert {
        
        private string _name;
        
        private string _descr;
        
        private string _bugtraq;
        
        private System.Collections.Generic.List<alertDetail> _details;
        
        private string _product;
        
        private string _oVAL_ID;
        
        private string _cVE_ID;
        
        private string _mS_Security_BID;
        
        private string _security_Focus_BID;
        
        private string _timestamp;
        
        private string _error;
        
        private string _status;
        
        private string _topSansYear;
        
        private string _topSansChapter;
        
        public alert() {
            this._details = new System.Collections.Generic.List<alertDetail>();
        }
        
        public string name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        public string descr {
            get {
                return this._descr;
            }
            set {
                this._descr = value;
            }
        }
        
        public string bugtraq {
            get {
                return this._bugtraq;
            }
            set {
                this._bugtraq = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("detail", IsNullable=false)]
        public System.Collections.Generic.List<alertDetail> details {
            get {
                return this._details;
            }
            set {
                this._details = value;
            }
        }
        
        public string Product {
            get {
                return this._product;
            }
            set {
                this._product = value;
            }
        }
        
        public string OVAL_ID {
            get {
                return this._oVAL_ID;
            }
            set {
                this._oVAL_ID = value;
            }
        }
        
        public string CVE_ID {
            get {
                return this._cVE_ID;
            }
            set {
                this._cVE_ID = value;
            }
        }
        
        public string MS_Security_BID {
            get {
                return this._mS_Security_BID;
            }
            set {
                this._mS_Security_BID = value;
            }
        }
        
        public string Security_Focus_BID {
            get {
                return this._security_Focus_BID;
            }
            set {
                this._security_Focus_BID = value;
            }
        }
        
        public string Timestamp {
            get {
                return this._timestamp;
            }
            set {
                this._timestamp = value;
            }
        }
        
        public string Error {
            get {
                return this._error;
            }
            set {
                this._error = value;
            }
        }
        
        public string Status {
            get {
                return this._status;
            }
            set {
                this._status = value;
            }
        }
        
        public string TopSansYear {
            get {
                return this._topSansYear;
            }
            set {
                this._topSansYear = value;
            }
        }
        
        public string TopSansChapter {
            get {
                return this._topSansChapter;
            }
            set {
                this._topSansChapter = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class alertDetail {
        
        private string _line;
        
        private string _flags;
        
        private string _parent;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string line {
            get {
                return this._line;
            }
            set {
                this._line = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string flags {
            get {
                return this._flags;
            }
            set {
                this._flags = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Device", Namespace="", IsNullable=false)]
    public class Device {
        
        private string _cardName;
        
        private string _mACAddress;
        
        private string _iPAddresses;
        
        private string _hostName;
        
        private string _domain;
        
        private string _dHCPEnabled;
        
        private string _dHCPServer;
        
        private string _dNSServers;
        
        private string _gateways;
        
        private string _wEP;
        
        private string _sSID;
        
        private string _status;
        
        private string _name;
        
        private string _iP6;
        
        private string _bCast;
        
        private string _nMask;
        
        private string _vendor;
        
        private string _descr;
        
        private string _serialNumber;
        
        public string CardName {
            get {
                return this._cardName;
            }
            set {
                this._cardName = value;
            }
        }
        
        public string MACAddress {
            get {
                return this._mACAddress;
            }
            set {
                this._mACAddress = value;
            }
        }
        
        public string IPAddresses {
            get {
                return this._iPAddresses;
            }
            set {
                this._iPAddresses = value;
            }
        }
        
        public string HostName {
            get {
                return this._hostName;
            }
            set {
                this._hostName = value;
            }
        }
        
        public string Domain {
            get {
                return this._domain;
            }
            set {
                this._domain = value;
            }
        }
        
        public string DHCPEnabled {
            get {
                return this._dHCPEnabled;
            }
            set {
                this._dHCPEnabled = value;
            }
        }
        
        public string DHCPServer {
            get {
                return this._dHCPServer;
            }
            set {
                this._dHCPServer = value;
            }
        }
        
        public string DNSServers {
            get {
                return this._dNSServers;
            }
            set {
                this._dNSServers = value;
            }
        }
        
        public string Gateways {
            get {
                return this._gateways;
            }
            set {
                this._gateways = value;
            }
        }
        
        public string WEP {
            get {
                return this._wEP;
            }
            set {
                this._wEP = value;
            }
        }
        
        public string SSID {
            get {
                return this._sSID;
            }
            set {
                this._sSID = value;
            }
        }
        
        public string Status {
            get {
                return this._status;
            }
            set {
                this._status = value;
            }
        }
        
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        public string IP6 {
            get {
                return this._iP6;
            }
            set {
                this._iP6 = value;
            }
        }
        
        public string BCast {
            get {
                return this._bCast;
            }
            set {
                this._bCast = value;
            }
        }
        
        public string NMask {
            get {
                return this._nMask;
            }
            set {
                this._nMask = value;
            }
        }
        
        public string Vendor {
            get {
                return this._vendor;
            }
            set {
                this._vendor = value;
            }
        }
        
        public string descr {
            get {
                return this._descr;
            }
            set {
                this._descr = value;
            }
        }
        
        public string SerialNumber {
            get {
                return this._serialNumber;
            }
            set {
                this._serialNumber = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Data", Namespace="", IsNullable=false)]
    public class Data {
        
        private string _productVersion;
        
        private DataScan _scan;
        
        public Data() {
            this._scan = new DataScan();
        }
        
        public string ProductVersion {
            get {
                return this._productVersion;
            }
            set {
                this._productVersion = value;
            }
        }
        
        public DataScan Scan {
            get {
                return this._scan;
            }
            set {
                this._scan = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DataScan {
        
        private string _iPsToScan;
        
        private DataScanHosts _hosts;
        
        private System.Collections.Generic.List<DataScanCache> _caches;
        
        private string _uIScan;
        
        private string _session;
        
        private string _profile;
        
        private string _createdOn;
        
        private string _readOnly;
        
        private string _scansEnded;
        
        private string _profilesenabled;
        
        private string _scanDuration;
        
        private string _scheduledScan;
        
        private string _iid;
        
        private string _scannedItemsCount;
        
        private string _autoremediationEnabled_MissingPatches;
        
        private string _autoremediationEnabled_MissingServicePacks;
        
        private string _autoremediationEnabled_UninstallApplications;
        
        private string _agentScan;
        
        private string _uid;
        
        public DataScan() {
            this._caches = new System.Collections.Generic.List<DataScanCache>();
            this._hosts = new DataScanHosts();
        }
        
        public string IPsToScan {
            get {
                return this._iPsToScan;
            }
            set {
                this._iPsToScan = value;
            }
        }
        
        public DataScanHosts hosts {
            get {
                return this._hosts;
            }
            set {
                this._hosts = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Cache", IsNullable=false)]
        public System.Collections.Generic.List<DataScanCache> Caches {
            get {
                return this._caches;
            }
            set {
                this._caches = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UIScan {
            get {
                return this._uIScan;
            }
            set {
                this._uIScan = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Session {
            get {
                return this._session;
            }
            set {
                this._session = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Profile {
            get {
                return this._profile;
            }
            set {
                this._profile = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreatedOn {
            get {
                return this._createdOn;
            }
            set {
                this._createdOn = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReadOnly {
            get {
                return this._readOnly;
            }
            set {
                this._readOnly = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ScansEnded {
            get {
                return this._scansEnded;
            }
            set {
                this._scansEnded = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string profilesenabled {
            get {
                return this._profilesenabled;
            }
            set {
                this._profilesenabled = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ScanDuration {
            get {
                return this._scanDuration;
            }
            set {
                this._scanDuration = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ScheduledScan {
            get {
                return this._scheduledScan;
            }
            set {
                this._scheduledScan = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Iid {
            get {
                return this._iid;
            }
            set {
                this._iid = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ScannedItemsCount {
            get {
                return this._scannedItemsCount;
            }
            set {
                this._scannedItemsCount = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AutoremediationEnabled_MissingPatches {
            get {
                return this._autoremediationEnabled_MissingPatches;
            }
            set {
                this._autoremediationEnabled_MissingPatches = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AutoremediationEnabled_MissingServicePacks {
            get {
                return this._autoremediationEnabled_MissingServicePacks;
            }
            set {
                this._autoremediationEnabled_MissingServicePacks = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AutoremediationEnabled_UninstallApplications {
            get {
                return this._autoremediationEnabled_UninstallApplications;
            }
            set {
                this._autoremediationEnabled_UninstallApplications = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentScan {
            get {
                return this._agentScan;
            }
            set {
                this._agentScan = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Uid {
            get {
                return this._uid;
            }
            set {
                this._uid = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DataScanHosts {
        
        private DataScanHostsHost _host;
        
        public DataScanHosts() {
            this._host = new DataScanHostsHost();
        }
        
        public DataScanHostsHost host {
            get {
                return this._host;
            }
            set {
                this._host = value;
            }
        }
    }
}
