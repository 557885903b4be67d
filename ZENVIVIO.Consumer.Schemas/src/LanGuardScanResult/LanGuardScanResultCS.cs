namespace ZENVIVIO.Consumer.Schemas.LanGuardScanResult {

#if (!HTMLResource)
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DataScanHostsHost {
        
        private string _scanID;
        
        private string _hostname;
        
        private string _ip;
        
        private string _ttl;
        
        private string _real_ttl;
        
        private string _usage;
        
        private string _domain;
        
        private string _language;
        
        private string _iswindows;
        
        private string _respondedToPing;
        
        private string _timestamp;
        
        private string _os;
        
        private string _servpack;
        
        private string _startTime;
        
        private System.Collections.Generic.List<DataScanHostsHostTable> _tables;
        
        private System.Collections.Generic.List<DataScanHostsHostName> _names;
        
        private DataScanHostsHostDomains _domains;
        
        private System.Collections.Generic.List<DataScanHostsHostShare> _shares;
        
        private System.Collections.Generic.List<DataScanHostsHostGroup> _groups;
        
        private System.Collections.Generic.List<DataScanHostsHostUser> _users;
        
        private System.Collections.Generic.List<DataScanHostsHostSession> _sessions;
        
        private DataScanHostsHostServices _services;
        
        private DataScanHostsHostTransports _transports;
        
        private DataScanHostsHostUsb _usb;
        
        private System.Collections.Generic.List<DataScanHostsHostProcess> _processes;
        
        private System.Collections.Generic.List<DataScanHostsHostDrive> _drives;
        
        private DataScanHostsHostTod _tod;
        
        private DataScanHostsHostPolicy _policy;
        
        private System.Collections.Generic.List<DataScanHostsHostReg> _registry;
        
        private System.Collections.Generic.List<DataScanHostsHostProduct> _hotfixes;
        
        private DataScanHostsHostSec_audit_events _sec_audit_events;
        
        private System.Collections.Generic.List<DataScanHostsHostPort> _ports;
        
        private System.Collections.Generic.List<DataScanHostsHostPort1> _udp_ports;
        
        private DataScanHostsHostAlerts _alerts;
        
        private System.Collections.Generic.List<DataScanHostsHostUser1> _users_logged_on;
        
        private System.Collections.Generic.List<DataScanHostsHostApp> _apps_installed;
        
        private System.Collections.Generic.List<DataScanHostsHostProcessor> _processors;

        public DataScanHostsHost() {
            this._computerGroups = new System.Collections.Generic.List<DataScanHostsHostComputerGroup>();
            this._categoriesOfResults = new System.Collections.Generic.List<DataScanHostsHostCategoryOfResults>();
            this._computer = new DataScanHostsHostComputer();
            this._memory = new DataScanHostsHostMemory();
            this._displayAdapters = new DataScanHostsHostDisplayAdapters();
            this._storageDevices = new System.Collections.Generic.List<DataScanHostsHostStorageDevice>();
            this._motherboard = new DataScanHostsHostMotherboard();
            this._hardwareDevices = new System.Collections.Generic.List<DataScanHostsHostHardwareDevice>();
            this._processors = new System.Collections.Generic.List<DataScanHostsHostProcessor>();
            this._apps_installed = new System.Collections.Generic.List<DataScanHostsHostApp>();
            this._users_logged_on = new System.Collections.Generic.List<DataScanHostsHostUser1>();
            this._alerts = new DataScanHostsHostAlerts();
            this._udp_ports = new System.Collections.Generic.List<DataScanHostsHostPort1>();
            this._ports = new System.Collections.Generic.List<DataScanHostsHostPort>();
            this._sec_audit_events = new DataScanHostsHostSec_audit_events();
            this._hotfixes = new System.Collections.Generic.List<DataScanHostsHostProduct>();
            this._registry = new System.Collections.Generic.List<DataScanHostsHostReg>();
            this._policy = new DataScanHostsHostPolicy();
            this._tod = new DataScanHostsHostTod();
            this._drives = new System.Collections.Generic.List<DataScanHostsHostDrive>();
            this._processes = new System.Collections.Generic.List<DataScanHostsHostProcess>();
            this._usb = new DataScanHostsHostUsb();
            this._transports = new DataScanHostsHostTransports();
            this._services = new DataScanHostsHostServices();
            this._sessions = new System.Collections.Generic.List<DataScanHostsHostSession>();
            this._users = new System.Collections.Generic.List<DataScanHostsHostUser>();
            this._groups = new System.Collections.Generic.List<DataScanHostsHostGroup>();
            this._shares = new System.Collections.Generic.List<DataScanHostsHostShare>();
            this._domains = new DataScanHostsHostDomains();
            this._names = new System.Collections.Generic.List<DataScanHostsHostName>();
            this._tables = new System.Collections.Generic.List<DataScanHostsHostTable>();
        }
        
        public string ScanID {
            get {
                return this._scanID;
            }
            set {
                this._scanID = value;
            }
        }
        
        public string hostname {
            get {
                return this._hostname;
            }
            set {
                this._hostname = value;
            }
        }
        
        public string ip {
            get {
                return this._ip;
            }
            set {
                this._ip = value;
            }
        }
        
        public string ttl {
            get {
                return this._ttl;
            }
            set {
                this._ttl = value;
            }
        }
        
        public string real_ttl {
            get {
                return this._real_ttl;
            }
            set {
                this._real_ttl = value;
            }
        }
        
        public string usage {
            get {
                return this._usage;
            }
            set {
                this._usage = value;
            }
        }
        
        public string domain {
            get {
                return this._domain;
            }
            set {
                this._domain = value;
            }
        }
        
        public string language {
            get {
                return this._language;
            }
            set {
                this._language = value;
            }
        }
        
        public string iswindows {
            get {
                return this._iswindows;
            }
            set {
                this._iswindows = value;
            }
        }
        
        public string respondedToPing {
            get {
                return this._respondedToPing;
            }
            set {
                this._respondedToPing = value;
            }
        }
        
        public string timestamp {
            get {
                return this._timestamp;
            }
            set {
                this._timestamp = value;
            }
        }
        
        public string os {
            get {
                return this._os;
            }
            set {
                this._os = value;
            }
        }
        
        public string servpack {
            get {
                return this._servpack;
            }
            set {
                this._servpack = value;
            }
        }
        
        public string StartTime {
            get {
                return this._startTime;
            }
            set {
                this._startTime = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Table", IsNullable=false)]
        public System.Collections.Generic.List<DataScanHostsHostTable> Tables {
            get {
                return this._tables;
            }
            set {
                this._tables = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("name", IsNullable=false)]
        public System.Collections.Generic.List<DataScanHostsHostName> names {
            get {
                return this._names;
            }
            set {
                this._names = value;
            }
        }
        
        public DataScanHostsHostDomains domains {
            get {
                return this._domains;
            }
            set {
                this._domains = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("share", IsNullable=false)]
        public System.Collections.Generic.List<DataScanHostsHostShare> shares {
            get {
                return this._shares;
            }
            set {
                this._shares = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("group", IsNullable=false)]
        public System.Collections.Generic.List<DataScanHostsHostGroup> groups {
            get {
                return this._groups;
            }
            set {
                this._groups = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("user", IsNullable=false)]
        public System.Collections.Generic.List<DataScanHostsHostUser> users {
            get {
                return this._users;
            }
            set {
                this._users = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("session", IsNullable=false)]
        public System.Collections.Generic.List<DataScanHostsHostSession> sessions {
            get {
                return this._sessions;
            }
            set {
                this._sessions = value;
            }
        }
        
        public DataScanHostsHostServices services {
            get {
                return this._services;
            }
            set {
                this._services = value;
            }
        }
        
        public DataScanHostsHostTransports transports {
            get {
                return this._transports;
            }
            set {
                this._transports = value;
            }
        }
        
        public DataScanHostsHostUsb usb {
            get {
                return this._usb;
            }
            set {
                this._usb = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("process", IsNullable=false)]
        public System.Collections.Generic.List<DataScanHostsHostProcess> processes {
            get {
                return this._processes;
            }
            set {
                this._processes = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("drive", IsNullable=false)]
        public System.Collections.Generic.List<DataScanHostsHostDrive> drives {
            get {
                return this._drives;
            }
            set {
                this._drives = value;
            }
        }
        
        public DataScanHostsHostTod tod {
            get {
                return this._tod;
            }
            set {
                this._tod = value;
            }
        }
        
        public DataScanHostsHostPolicy policy {
            get {
                return this._policy;
            }
            set {
                this._policy = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("reg", IsNullable=false)]
        public System.Collections.Generic.List<DataScanHostsHostReg> registry {
            get {
                return this._registry;
            }
            set {
                this._registry = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("product", IsNullable=false)]
        public System.Collections.Generic.List<DataScanHostsHostProduct> hotfixes {
            get {
                return this._hotfixes;
            }
            set {
                this._hotfixes = value;
            }
        }
        
        public DataScanHostsHostSec_audit_events sec_audit_events {
            get {
                return this._sec_audit_events;
            }
            set {
                this._sec_audit_events = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("port", IsNullable=false)]
        public System.Collections.Generic.List<DataScanHostsHostPort> ports {
            get {
                return this._ports;
            }
            set {
                this._ports = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("port", IsNullable=false)]
        public System.Collections.Generic.List<DataScanHostsHostPort1> udp_ports {
            get {
                return this._udp_ports;
            }
            set {
                this._udp_ports = value;
            }
        }
        
        public DataScanHostsHostAlerts alerts {
            get {
                return this._alerts;
            }
            set {
                this._alerts = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("user", IsNullable=false)]
        public System.Collections.Generic.List<DataScanHostsHostUser1> users_logged_on {
            get {
                return this._users_logged_on;
            }
            set {
                this._users_logged_on = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("app", IsNullable=false)]
        public System.Collections.Generic.List<DataScanHostsHostApp> apps_installed {
            get {
                return this._apps_installed;
            }
            set {
                this._apps_installed = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("processor", IsNullable=false)]
        public System.Collections.Generic.List<DataScanHostsHostProcessor> processors {
            get {
                return this._processors;
            }
            set {
                this._processors = value;
            }
        }
        
        public string pdc {
            get {
                return this._pdc;
            }
            set {
                this._pdc = value;
            }
        }
        
        public string bdc {
            get {
                return this._bdc;
            }
            set {
                this._bdc = value;
            }
        }
        
        public string mask {
            get {
                return this._mask;
            }
            set {
                this._mask = value;
            }
        }
        
        public string reg {
            get {
                return this._reg;
            }
            set {
                this._reg = value;
            }
        }
        
        public string information {
            get {
                return this._information;
            }
            set {
                this._information = value;
            }
        }
        
        public string www {
            get {
                return this._www;
            }
            set {
                this._www = value;
            }
        }
        
        public string wwwkind {
            get {
                return this._wwwkind;
            }
            set {
                this._wwwkind = value;
            }
        }
        
        public string smbhostname {
            get {
                return this._smbhostname;
            }
            set {
                this._smbhostname = value;
            }
        }
        
        public string username {
            get {
                return this._username;
            }
            set {
                this._username = value;
            }
        }
        
        public string SNMP {
            get {
                return this._sNMP;
            }
            set {
                this._sNMP = value;
            }
        }
        
        public string SMB {
            get {
                return this._sMB;
            }
            set {
                this._sMB = value;
            }
        }
        
        public string NMB {
            get {
                return this._nMB;
            }
            set {
                this._nMB = value;
            }
        }
        
        public string mac_vendor {
            get {
                return this._mac_vendor;
            }
            set {
                this._mac_vendor = value;
            }
        }
        
        public string mac {
            get {
                return this._mac;
            }
            set {
                this._mac = value;
            }
        }
        
        public string kernel {
            get {
                return this._kernel;
            }
            set {
                this._kernel = value;
            }
        }
        
        public string VulnerabilityLevel {
            get {
                return this._vulnerabilityLevel;
            }
            set {
                this._vulnerabilityLevel = value;
            }
        }
        
        public string VirtualizationTechnology {
            get {
                return this._virtualizationTechnology;
            }
            set {
                this._virtualizationTechnology = value;
            }
        }
        
        public string OrganizationalUnit {
            get {
                return this._organizationalUnit;
            }
            set {
                this._organizationalUnit = value;
            }
        }
        
        public string IsVirtualMachine {
            get {
                return this._isVirtualMachine;
            }
            set {
                this._isVirtualMachine = value;
            }
        }
        
        public string OSSerialNumber {
            get {
                return this._oSSerialNumber;
            }
            set {
                this._oSSerialNumber = value;
            }
        }
        
        public string ScanDuration {
            get {
                return this._scanDuration;
            }
            set {
                this._scanDuration = value;
            }
        }
        
        public string WMI {
            get {
                return this._wMI;
            }
            set {
                this._wMI = value;
            }
        }
        
        public string ScanEnded {
            get {
                return this._scanEnded;
            }
            set {
                this._scanEnded = value;
            }
        }
        
        public string EndTime {
            get {
                return this._endTime;
            }
            set {
                this._endTime = value;
            }
        }
        
        public string DnsName {
            get {
                return this._dnsName;
            }
            set {
                this._dnsName = value;
            }
        }
        
        public string LanMan {
            get {
                return this._lanMan;
            }
            set {
                this._lanMan = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("HardwareDevice", IsNullable=false)]
        public System.Collections.Generic.List<DataScanHostsHostHardwareDevice> HardwareDevices {
            get {
                return this._hardwareDevices;
            }
            set {
                this._hardwareDevices = value;
            }
        }
        
        public DataScanHostsHostMotherboard Motherboard {
            get {
                return this._motherboard;
            }
            set {
                this._motherboard = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("StorageDevice", IsNullable=false)]
        public System.Collections.Generic.List<DataScanHostsHostStorageDevice> StorageDevices {
            get {
                return this._storageDevices;
            }
            set {
                this._storageDevices = value;
            }
        }
        
        public DataScanHostsHostDisplayAdapters DisplayAdapters {
            get {
                return this._displayAdapters;
            }
            set {
                this._displayAdapters = value;
            }
        }
        
        public DataScanHostsHostMemory Memory {
            get {
                return this._memory;
            }
            set {
                this._memory = value;
            }
        }
        
        public DataScanHostsHostComputer Computer {
            get {
                return this._computer;
            }
            set {
                this._computer = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CategoryOfResults", IsNullable=false)]
        public System.Collections.Generic.List<DataScanHostsHostCategoryOfResults> CategoriesOfResults {
            get {
                return this._categoriesOfResults;
            }
            set {
                this._categoriesOfResults = value;
            }
        }
        
        private System.Collections.Generic.List<DataScanHostsHostComputerGroup> _computerGroups;
        
        private string _pdc;
        
        private string _bdc;
        
        private string _mask;
        
        private string _reg;
        
        private string _information;
        
        private string _www;
        
        private string _wwwkind;
        
        private string _smbhostname;
        
        private string _username;
        
        private string _sNMP;
        
        private string _sMB;
        
        private string _nMB;
        
        private string _mac_vendor;
        
        private string _mac;
        
        private string _kernel;
        
        private string _vulnerabilityLevel;
        
        private string _virtualizationTechnology;
        
        private string _organizationalUnit;
        
        private string _isVirtualMachine;
        
        private string _oSSerialNumber;
        
        private string _scanDuration;
        
        private string _wMI;
        
        private string _scanEnded;
        
        private string _endTime;
        
        private string _dnsName;
        
        private string _lanMan;
        
        private System.Collections.Generic.List<DataScanHostsHostHardwareDevice> _hardwareDevices;
        
        private DataScanHostsHostMotherboard _motherboard;
        
        private System.Collections.Generic.List<DataScanHostsHostStorageDevice> _storageDevices;
        
        private DataScanHostsHostDisplayAdapters _displayAdapters;
        
        private DataScanHostsHostMemory _memory;
        
        private DataScanHostsHostComputer _computer;
        
        private System.Collections.Generic.List<DataScanHostsHostCategoryOfResults> _categoriesOfResults;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ComputerGroup", IsNullable=false)]
        public System.Collections.Generic.List<DataScanHostsHostComputerGroup> ComputerGroups {
            get {
                return this._computerGroups;
            }
            set {
                this._computerGroups = value;
            }
        }
        
        private string _visible;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string visible {
            get {
                return this._visible;
            }
            set {
                this._visible = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DataScanHostsHostName {
        
        private string _serv;
        
        private string _type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string serv {
            get {
                return this._serv;
            }
            set {
                this._serv = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DataScanHostsHostShare {
        
        private DataScanHostsHostSharePerm _perm;
        
        private System.Collections.Generic.List<DataScanHostsHostSharePerm1> _permissions;

        public DataScanHostsHostShare() {
            this._permissions = new System.Collections.Generic.List<DataScanHostsHostSharePerm1>();
            this._perm = new DataScanHostsHostSharePerm();
        }
        
        public DataScanHostsHostSharePerm perm {
            get {
                return this._perm;
            }
            set {
                this._perm = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("perm", IsNullable=false)]
        public System.Collections.Generic.List<DataScanHostsHostSharePerm1> permissions {
            get {
                return this._permissions;
            }
            set {
                this._permissions = value;
            }
        }
        
        private string _name;
        
        private string _remark;
        
        private string _path;
        
        private string _printer_share;
        
        private string _passworded;
        
        private string _sD_included;
        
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
        public string remark {
            get {
                return this._remark;
            }
            set {
                this._remark = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string path {
            get {
                return this._path;
            }
            set {
                this._path = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string printer_share {
            get {
                return this._printer_share;
            }
            set {
                this._printer_share = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string passworded {
            get {
                return this._passworded;
            }
            set {
                this._passworded = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SD_included {
            get {
                return this._sD_included;
            }
            set {
                this._sD_included = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DataScanHostsHostSharePerm {
        
        private string _type;
        
        private string _username;
        
        private string _verb;
        
        private string _ntfs;
        
        private string _flags;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string username {
            get {
                return this._username;
            }
            set {
                this._username = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string verb {
            get {
                return this._verb;
            }
            set {
                this._verb = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ntfs {
            get {
                return this._ntfs;
            }
            set {
                this._ntfs = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DataScanHostsHostSharePerm1 {
        
        private string _type;
        
        private string _username;
        
        private string _verb;
        
        private string _ntfs;
        
        private string _flags;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string username {
            get {
                return this._username;
            }
            set {
                this._username = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string verb {
            get {
                return this._verb;
            }
            set {
                this._verb = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ntfs {
            get {
                return this._ntfs;
            }
            set {
                this._ntfs = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DataScanHostsHostGroup {
        
        private System.Collections.Generic.List<DataScanHostsHostGroupMember> _member;
        
        private string _name;
        
        private string _desc;
        
        public DataScanHostsHostGroup() {
            this._member = new System.Collections.Generic.List<DataScanHostsHostGroupMember>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("member")]
        public System.Collections.Generic.List<DataScanHostsHostGroupMember> member {
            get {
                return this._member;
            }
            set {
                this._member = value;
            }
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
        public string desc {
            get {
                return this._desc;
            }
            set {
                this._desc = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DataScanHostsHostGroupMember {
        
        private string _name;
        
        private string _type;
        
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
        public string type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DataScanHostsHostUser {
        
        private string _fullName;
        
        private string _privilege;
        
        private string _flags;
        
        private string _homedir;
        
        private string _comment;
        
        private string _userComment;
        
        private string _scriptPath;
        
        private string _workstations;
        
        private string _logons;
        
        private string _lastLogon;
        
        private string _passwordAge;
        
        private string _badPasswordsCount;
        
        private string _loginShell;
        
        private string _name;
        
        private string _enabled;
        
        public string FullName {
            get {
                return this._fullName;
            }
            set {
                this._fullName = value;
            }
        }
        
        public string Privilege {
            get {
                return this._privilege;
            }
            set {
                this._privilege = value;
            }
        }
        
        public string Flags {
            get {
                return this._flags;
            }
            set {
                this._flags = value;
            }
        }
        
        public string Homedir {
            get {
                return this._homedir;
            }
            set {
                this._homedir = value;
            }
        }
        
        public string Comment {
            get {
                return this._comment;
            }
            set {
                this._comment = value;
            }
        }
        
        public string UserComment {
            get {
                return this._userComment;
            }
            set {
                this._userComment = value;
            }
        }
        
        public string ScriptPath {
            get {
                return this._scriptPath;
            }
            set {
                this._scriptPath = value;
            }
        }
        
        public string Workstations {
            get {
                return this._workstations;
            }
            set {
                this._workstations = value;
            }
        }
        
        public string Logons {
            get {
                return this._logons;
            }
            set {
                this._logons = value;
            }
        }
        
        public string LastLogon {
            get {
                return this._lastLogon;
            }
            set {
                this._lastLogon = value;
            }
        }
        
        public string PasswordAge {
            get {
                return this._passwordAge;
            }
            set {
                this._passwordAge = value;
            }
        }
        
        public string BadPasswordsCount {
            get {
                return this._badPasswordsCount;
            }
            set {
                this._badPasswordsCount = value;
            }
        }
        
        public string LoginShell {
            get {
                return this._loginShell;
            }
            set {
                this._loginShell = value;
            }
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
        public string enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DataScanHostsHostSession {
        
        private string _computerName;
        
        private string _userName;
        
        private string _openFiles;
        
        private string _connectionTime;
        
        private string _idleTime;
        
        private string _userFlags;
        
        private string _clientType;
        
        private string _transport;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string computerName {
            get {
                return this._computerName;
            }
            set {
                this._computerName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string userName {
            get {
                return this._userName;
            }
            set {
                this._userName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string openFiles {
            get {
                return this._openFiles;
            }
            set {
                this._openFiles = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string connectionTime {
            get {
                return this._connectionTime;
            }
            set {
                this._connectionTime = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idleTime {
            get {
                return this._idleTime;
            }
            set {
                this._idleTime = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string userFlags {
            get {
                return this._userFlags;
            }
            set {
                this._userFlags = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string clientType {
            get {
                return this._clientType;
            }
            set {
                this._clientType = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transport {
            get {
                return this._transport;
            }
            set {
                this._transport = value;
            }
        }
    }

#endif
}
