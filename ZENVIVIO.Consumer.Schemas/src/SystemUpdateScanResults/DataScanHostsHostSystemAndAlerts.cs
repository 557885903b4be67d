namespace ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults
{
    using System.Xml.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DataScanHostsHostServices {
        
        private System.Collections.Generic.List<DataScanHostsHostServicesService> _service;
        
        private string _servicesrunlevel;
        
        private string _servicesnextrunlevel;
        
        public DataScanHostsHostServices() {
            this._service = new System.Collections.Generic.List<DataScanHostsHostServicesService>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("service")]
        public System.Collections.Generic.List<DataScanHostsHostServicesService> service {
            get {
                return this._service;
            }
            set {
                this._service = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string servicesrunlevel {
            get {
                return this._servicesrunlevel;
            }
            set {
                this._servicesrunlevel = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string servicesnextrunlevel {
            get {
                return this._servicesnextrunlevel;
            }
            set {
                this._servicesnextrunlevel = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DataScanHostsHostServicesService {
        
        private string _name;
        
        private string _desc;
        
        private string _status;
        
        private string _start;
        
        private string _accountname;
        
        private string _sysVRunlevels;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status {
            get {
                return this._status;
            }
            set {
                this._status = value;
            }
        }
        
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
        public string accountname {
            get {
                return this._accountname;
            }
            set {
                this._accountname = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SysVRunlevels {
            get {
                return this._sysVRunlevels;
            }
            set {
                this._sysVRunlevels = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DataScanHostsHostTransports {
        
        private System.Collections.Generic.List<Device> _device_phisical_wired;
        
        private System.Collections.Generic.List<Device> _device_virtual;
        
        private System.Collections.Generic.List<Device> _device_software_enumerated;
        
        public DataScanHostsHostTransports() {
            this._device_software_enumerated = new System.Collections.Generic.List<Device>();
            this._device_virtual = new System.Collections.Generic.List<Device>();
            this._device_phisical_wired = new System.Collections.Generic.List<Device>();
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Device", IsNullable=false)]
        public System.Collections.Generic.List<Device> device_phisical_wired {
            get {
                return this._device_phisical_wired;
            }
            set {
                this._device_phisical_wired = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Device", IsNullable=false)]
        public System.Collections.Generic.List<Device> device_virtual {
            get {
                return this._device_virtual;
            }
            set {
                this._device_virtual = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Device", IsNullable=false)]
        public System.Collections.Generic.List<Device> device_software_enumerated {
            get {
                return this._device_software_enumerated;
            }
            set {
                this._device_software_enumerated = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DataScanHostsHostUsb {
        
        private System.Collections.Generic.List<DataScanHostsHostUsbDevice> _device;
        
        private string _enable;
        
        public DataScanHostsHostUsb() {
            this._device = new System.Collections.Generic.List<DataScanHostsHostUsbDevice>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("device")]
        public System.Collections.Generic.List<DataScanHostsHostUsbDevice> device {
            get {
                return this._device;
            }
            set {
                this._device = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string enable {
            get {
                return this._enable;
            }
            set {
                this._enable = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DataScanHostsHostUsbDevice {
        
        private string _name;
        
        private string _description;
        
        private string _manufacturer;
        
        private string _classguid;
        
        private string _whitestatus;
        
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
        public string description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string manufacturer {
            get {
                return this._manufacturer;
            }
            set {
                this._manufacturer = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string classguid {
            get {
                return this._classguid;
            }
            set {
                this._classguid = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string whitestatus {
            get {
                return this._whitestatus;
            }
            set {
                this._whitestatus = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DataScanHostsHostProcess {
        
        private string _name;
        
        private string _username;
        
        private string _pid;
        
        private string _ppid;
        
        private string _path;
        
        private string _domain;
        
        private string _command_line;
        
        private string _handle_count;
        
        private string _thread_count;
        
        private string _priority;
        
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
        public string username {
            get {
                return this._username;
            }
            set {
                this._username = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pid {
            get {
                return this._pid;
            }
            set {
                this._pid = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ppid {
            get {
                return this._ppid;
            }
            set {
                this._ppid = value;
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
        public string domain {
            get {
                return this._domain;
            }
            set {
                this._domain = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string command_line {
            get {
                return this._command_line;
            }
            set {
                this._command_line = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string handle_count {
            get {
                return this._handle_count;
            }
            set {
                this._handle_count = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string thread_count {
            get {
                return this._thread_count;
            }
            set {
                this._thread_count = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string priority {
            get {
                return this._priority;
            }
            set {
                this._priority = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DataScanHostsHostDrive {
        
        private string _name;
        
        private string _total_space;
        
        private string _free_space;
        
        private string _fs_type;
        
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
        public string total_space {
            get {
                return this._total_space;
            }
            set {
                this._total_space = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string free_space {
            get {
                return this._free_space;
            }
            set {
                this._free_space = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fs_type {
            get {
                return this._fs_type;
            }
            set {
                this._fs_type = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DataScanHostsHostTod {
        
        private string _tod1;
        
        private string _tod2;
        
        public string tod1 {
            get {
                return this._tod1;
            }
            set {
                this._tod1 = value;
            }
        }
        
        public string tod2 {
            get {
                return this._tod2;
            }
            set {
                this._tod2 = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DataScanHostsHostPolicy {
        
        private string _minimumPasswordLength;
        
        private string _maximumPasswordAge;
        
        private string _minimumPasswordAge;
        
        private string _forceLogoff;
        
        private string _passwordHistory;
        
        public string minimumPasswordLength {
            get {
                return this._minimumPasswordLength;
            }
            set {
                this._minimumPasswordLength = value;
            }
        }
        
        public string maximumPasswordAge {
            get {
                return this._maximumPasswordAge;
            }
            set {
                this._maximumPasswordAge = value;
            }
        }
        
        public string minimumPasswordAge {
            get {
                return this._minimumPasswordAge;
            }
            set {
                this._minimumPasswordAge = value;
            }
        }
        
        public string forceLogoff {
            get {
                return this._forceLogoff;
            }
            set {
                this._forceLogoff = value;
            }
        }
        
        public string passwordHistory {
            get {
                return this._passwordHistory;
            }
            set {
                this._passwordHistory = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DataScanHostsHostReg {
        
        private string _name;
        
        private string _desc;
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DataScanHostsHostProduct {
        
        private System.Collections.Generic.List<DataScanHostsHostProductHotfix> _hotfix;
        
        private string _name;
        
        private string _manufacturer;
        
        public DataScanHostsHostProduct() {
            this._hotfix = new System.Collections.Generic.List<DataScanHostsHostProductHotfix>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hotfix")]
        public System.Collections.Generic.List<DataScanHostsHostProductHotfix> hotfix {
            get {
                return this._hotfix;
            }
            set {
                this._hotfix = value;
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
        public string manufacturer {
            get {
                return this._manufacturer;
            }
            set {
                this._manufacturer = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DataScanHostsHostProductHotfix {
        
        private string _bulletinid;
        
        private string _date;
        
        private string _name;
        
        private string _title;
        
        private string _url;
        
        private string _switches;
        
        private string _updatetype;
        
        private string _severity;
        
        private string _supersedindex;
        
        private string _filedigest;
        
        private string _filename;
        
        private string _filesize;
        
        private string _fileurl;
        
        private string _msipatchguid;
        
        private string _digestalgorithm;
        
        private string _uninstallCommand;
        
        private string _isUninstallable;

        private string _references;

        private System.Collections.Generic.List<DataScanHostsHostProductHotfixPatchesLocalizedData> _patchLocalization;
        
        public DataScanHostsHostProductHotfix()
        {
            _patchLocalization = new System.Collections.Generic.List<DataScanHostsHostProductHotfixPatchesLocalizedData>();
        }
        
        public string bulletinid {
            get {
                return this._bulletinid;
            }
            set {
                this._bulletinid = value;
            }
        }
        
        public string date {
            get {
                return this._date;
            }
            set {
                this._date = value;
            }
        }
        
        public string name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        public string title {
            get {
                return this._title;
            }
            set {
                this._title = value;
            }
        }
        
        public string url {
            get {
                return this._url;
            }
            set {
                this._url = value;
            }
        }
        
        public string switches {
            get {
                return this._switches;
            }
            set {
                this._switches = value;
            }
        }
        
        public string updatetype {
            get {
                return this._updatetype;
            }
            set {
                this._updatetype = value;
            }
        }
        
        public string severity {
            get {
                return this._severity;
            }
            set {
                this._severity = value;
            }
        }
        
        public string supersedindex {
            get {
                return this._supersedindex;
            }
            set {
                this._supersedindex = value;
            }
        }
        
        public string filedigest {
            get {
                return this._filedigest;
            }
            set {
                this._filedigest = value;
            }
        }
        
        public string filename {
            get {
                return this._filename;
            }
            set {
                this._filename = value;
            }
        }
        
        public string filesize {
            get {
                return this._filesize;
            }
            set {
                this._filesize = value;
            }
        }
        
        public string fileurl {
            get {
                return this._fileurl;
            }
            set {
                this._fileurl = value;
            }
        }
        
        public string msipatchguid {
            get {
                return this._msipatchguid;
            }
            set {
                this._msipatchguid = value;
            }
        }
        
        public string digestalgorithm {
            get {
                return this._digestalgorithm;
            }
            set {
                this._digestalgorithm = value;
            }
        }

        public string UninstallCommand {
            get {
                return this._uninstallCommand;
            }
            set {
                this._uninstallCommand = value;
            }
        }

        public string IsUninstallable {
            get {
                return this._isUninstallable;
            }
            set {
                this._isUninstallable = value;
            }
        }

        public string References
        {
            get
            {
                return _references;
            }
            set
            {
                _references = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PatchesLocalizedData",IsNullable=false)]
        public System.Collections.Generic.List<DataScanHostsHostProductHotfixPatchesLocalizedData> PatchLocalization
        {
            get
            {
                return _patchLocalization;
            }
            set
            {
                _patchLocalization = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DataScanHostsHostProductHotfixPatchesLocalizedData {
        private string _language;
        public string Language
        {
            get
            {
                return _language;
            }
            set
            {
                _language = value;
            }
        }
        private string _title;
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }
        private string _url;
        public string Url
        {
            get
            {
                return _url;
            }
            set
            {
                _url = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DataScanHostsHostSec_audit_events {
        
        private System.Collections.Generic.List<DataScanHostsHostSec_audit_eventsEvent> _event;
        
        private string _enable;
        
        public DataScanHostsHostSec_audit_events() {
            this._event = new System.Collections.Generic.List<DataScanHostsHostSec_audit_eventsEvent>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("event")]
        public System.Collections.Generic.List<DataScanHostsHostSec_audit_eventsEvent> @event {
            get {
                return this._event;
            }
            set {
                this._event = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string enable {
            get {
                return this._enable;
            }
            set {
                this._enable = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DataScanHostsHostSec_audit_eventsEvent {
        
        private string _name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DataScanHostsHostPort {
        
        private string _name;
        
        private string _desc;
        
        private string _isTrojan;
        
        private string _service;
        
        private string _lines;
        
        private string _processID;
        
        private string _processName;
        
        private string _processPath;
        
        private string _processCommandLine;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isTrojan {
            get {
                return this._isTrojan;
            }
            set {
                this._isTrojan = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string service {
            get {
                return this._service;
            }
            set {
                this._service = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lines {
            get {
                return this._lines;
            }
            set {
                this._lines = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProcessID {
            get {
                return this._processID;
            }
            set {
                this._processID = value;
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
        public string ProcessPath {
            get {
                return this._processPath;
            }
            set {
                this._processPath = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProcessCommandLine {
            get {
                return this._processCommandLine;
            }
            set {
                this._processCommandLine = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DataScanHostsHostPort1 {
        
        private string _name;
        
        private string _desc;
        
        private string _isTrojan;
        
        private string _lines;
        
        private string _processID;
        
        private string _processName;
        
        private string _processPath;
        
        private string _processCommandLine;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isTrojan {
            get {
                return this._isTrojan;
            }
            set {
                this._isTrojan = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lines {
            get {
                return this._lines;
            }
            set {
                this._lines = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProcessID {
            get {
                return this._processID;
            }
            set {
                this._processID = value;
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
        public string ProcessPath {
            get {
                return this._processPath;
            }
            set {
                this._processPath = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProcessCommandLine {
            get {
                return this._processCommandLine;
            }
            set {
                this._processCommandLine = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DataScanHostsHostAlerts {
        
        private System.Collections.Generic.List<DataScanHostsHostAlertsProduct> _missing_hotfixes;
        
        private System.Collections.Generic.List<DataScanHostsHostAlertsSeverity> _severity;
        
        private System.Collections.Generic.List<alert> _information_Alerts;
        
        public DataScanHostsHostAlerts() {
            this._information_Alerts = new System.Collections.Generic.List<alert>();
            this._severity = new System.Collections.Generic.List<DataScanHostsHostAlertsSeverity>();
            this._missing_hotfixes = new System.Collections.Generic.List<DataScanHostsHostAlertsProduct>();
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("product", IsNullable=false)]
        public System.Collections.Generic.List<DataScanHostsHostAlertsProduct> missing_hotfixes {
            get {
                return this._missing_hotfixes;
            }
            set {
                this._missing_hotfixes = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("severity")]
        public System.Collections.Generic.List<DataScanHostsHostAlertsSeverity> severity {
            get {
                return this._severity;
            }
            set {
                this._severity = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("alert", IsNullable=false)]
        public System.Collections.Generic.List<alert> Information_Alerts {
            get {
                return this._information_Alerts;
            }
            set {
                this._information_Alerts = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DataScanHostsHostAlertsProduct {
        
        private System.Collections.Generic.List<DataScanHostsHostAlertsProductHotfix> _hotfix;
        
        private string _name;
        
        private string _manufacturer;
        
        public DataScanHostsHostAlertsProduct() {
            this._hotfix = new System.Collections.Generic.List<DataScanHostsHostAlertsProductHotfix>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hotfix")]
        public System.Collections.Generic.List<DataScanHostsHostAlertsProductHotfix> hotfix {
            get {
                return this._hotfix;
            }
            set {
                this._hotfix = value;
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
        public string manufacturer {
            get {
                return this._manufacturer;
            }
            set {
                this._manufacturer = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DataScanHostsHostAlertsProductHotfix {
        
        private string _bulletinid;
        
        private string _date;
        
        private string _name;
        
        private string _title;

        private string _severity;

        private string _updatetype;

        private string _url;

        private string _supersedindex;

        private string _filedigest;
        
        private string _filename;
        
        private string _filesize;
        
        private string _fileurl;
        
        private string _switches;

        private string _msipatchguid;

        private string _digestalgorithm;

        private string _uninstallCommand;

        private string _isUninstallable;

        private string _references;

        private System.Collections.Generic.List<DataScanHostsHostAlertsProductHotfixPatchesLocalizedData> _patchLocalization;
        
        public DataScanHostsHostAlertsProductHotfix()
        {
            _patchLocalization = new System.Collections.Generic.List<DataScanHostsHostAlertsProductHotfixPatchesLocalizedData>();
        }
        
        public string bulletinid {
            get {
                return this._bulletinid;
            }
            set {
                this._bulletinid = value;
            }
        }
        
        public string date {
            get {
                return this._date;
            }
            set {
                this._date = value;
            }
        }
        
        public string name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        public string title {
            get {
                return this._title;
            }
            set {
                this._title = value;
            }
        }
        
        public string severity {
            get {
                return this._severity;
            }
            set {
                this._severity = value;
            }
        }
        
        public string updatetype {
            get {
                return this._updatetype;
            }
            set {
                this._updatetype = value;
            }
        }
        
        public string url {
            get {
                return this._url;
            }
            set {
                this._url = value;
            }
        }
        
        public string supersedindex {
            get {
                return this._supersedindex;
            }
            set {
                this._supersedindex = value;
            }
        }
        
        public string filedigest {
            get {
                return this._filedigest;
            }
            set {
                this._filedigest = value;
            }
        }
        
        public string filename {
            get {
                return this._filename;
            }
            set {
                this._filename = value;
            }
        }
        
        public string filesize {
            get {
                return this._filesize;
            }
            set {
                this._filesize = value;
            }
        }
        
        public string fileurl {
            get {
                return this._fileurl;
            }
            set {
                this._fileurl = value;
            }
        }
        
        public string switches {
            get {
                return this._switches;
            }
            set {
                this._switches = value;
            }
        }

        public string msipatchguid {
            get {
                return this._msipatchguid;
            }
            set {
                this._msipatchguid = value;
            }
        }

        public string digestalgorithm {
            get {
                return this._digestalgorithm;
            }
            set {
                this._digestalgorithm = value;
            }
        }

        public string UninstallCommand {
            get {
                return this._uninstallCommand;
            }
            set {
                this._uninstallCommand = value;
            }
        }

        public string IsUninstallable {
            get {
                return this._isUninstallable;
            }
            set {
                this._isUninstallable = value;
            }
        }

        public string References {
            get {
                return this._references;
            }
            set {
                this._references = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PatchesLocalizedData",IsNullable=false)]
        public System.Collections.Generic.List<DataScanHostsHostAlertsProductHotfixPatchesLocalizedData> PatchLocalization
        {
            get
            {
                return _patchLocalization;
            }
            set
            {
                _patchLocalization = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DataScanHostsHostAlertsProductHotfixPatchesLocalizedData {
        private string _language;

        public string Language
        {
            get
            {
                return _language;
            }
            set
            {
                _language = value;
            }
        }
        private string _title;

        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }
        private string _url;

        public string Url
        {
            get
            {
                return _url;
            }
            set
            {
                _url = value;
            }
        }
    }
}
