namespace ZENVIVIO.Consumer.Schemas.LanGuardScanResult {
    using System.Xml.Serialization;

    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DataScanHostsHostAlertsSeverity {
        
        private System.Collections.Generic.List<alert> _registry_Alerts;
        
        private System.Collections.Generic.List<alert> _services_Alerts;
        
        private System.Collections.Generic.List<string> _backdoors;
        
        private System.Collections.Generic.List<alert> _firewall_Alerts;
        
        private System.Collections.Generic.List<alert> _software_Alerts;
        
        private System.Collections.Generic.List<alert> _web_Alerts;
        
        private string _level;

        public DataScanHostsHostAlertsSeverity() {
            _web_Alerts = new System.Collections.Generic.List<alert>();
            _software_Alerts = new System.Collections.Generic.List<alert>();
            _firewall_Alerts = new System.Collections.Generic.List<alert>();
            _backdoors = new System.Collections.Generic.List<string>();
            _services_Alerts = new System.Collections.Generic.List<alert>();
            _registry_Alerts = new System.Collections.Generic.List<alert>();
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("alert", IsNullable=false)]
        public System.Collections.Generic.List<alert> Registry_Alerts {
            get {
                return _registry_Alerts;
            }
            set {
                _registry_Alerts = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("alert", IsNullable=false)]
        public System.Collections.Generic.List<alert> Services_Alerts {
            get {
                return _services_Alerts;
            }
            set {
                _services_Alerts = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("backdoor", IsNullable=false)]
        public System.Collections.Generic.List<string> backdoors {
            get {
                return _backdoors;
            }
            set {
                _backdoors = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("alert", IsNullable=false)]
        public System.Collections.Generic.List<alert> Firewall_Alerts {
            get {
                return _firewall_Alerts;
            }
            set {
                _firewall_Alerts = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("alert", IsNullable=false)]
        public System.Collections.Generic.List<alert> Software_Alerts {
            get {
                return _software_Alerts;
            }
            set {
                _software_Alerts = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("alert", IsNullable=false)]
        public System.Collections.Generic.List<alert> Web_Alerts {
            get {
                return _web_Alerts;
            }
            set {
                _web_Alerts = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string level {
            get {
                return _level;
            }
            set {
                _level = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DataScanHostsHostUser1 {
        
        private string _user_name;
        
        private string _tty;
        
        private string _application;
        
        private string _user_type;
        
        private string _logon_date;
        
        private string _elapsed_time;
        
        private string _idle_time;
        
        private string _items_count;
        
        private string _user_flags;
        
        private string _client_type;
        
        private string _transport;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string user_name {
            get {
                return _user_name;
            }
            set {
                _user_name = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tty {
            get {
                return _tty;
            }
            set {
                _tty = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string application {
            get {
                return _application;
            }
            set {
                _application = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string user_type {
            get {
                return _user_type;
            }
            set {
                _user_type = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string logon_date {
            get {
                return _logon_date;
            }
            set {
                _logon_date = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string elapsed_time {
            get {
                return _elapsed_time;
            }
            set {
                _elapsed_time = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idle_time {
            get {
                return _idle_time;
            }
            set {
                _idle_time = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string items_count {
            get {
                return _items_count;
            }
            set {
                _items_count = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string user_flags {
            get {
                return _user_flags;
            }
            set {
                _user_flags = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string client_type {
            get {
                return _client_type;
            }
            set {
                _client_type = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transport {
            get {
                return _transport;
            }
            set {
                _transport = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DataScanHostsHostApp {
        
        private string _name;
        
        private string _type;
        
        private string _apptype;
        
        private string _is_real_time;
        
        private string _is_up_to_date;
        
        private string _last_update;
        
        private string _unauthorized;
        
        private string _version;
        
        private string _publisher;
        
        private string _uninstallString;
        
        private string _approvedForSilentUninstal;
        
        private string _serialNumber;
        
        private string _userName;
        
        private string _productKey;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return _name;
            }
            set {
                _name = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return _type;
            }
            set {
                _type = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string apptype {
            get {
                return _apptype;
            }
            set {
                _apptype = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string is_real_time {
            get {
                return _is_real_time;
            }
            set {
                _is_real_time = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string is_up_to_date {
            get {
                return _is_up_to_date;
            }
            set {
                _is_up_to_date = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string last_update {
            get {
                return _last_update;
            }
            set {
                _last_update = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string unauthorized {
            get {
                return _unauthorized;
            }
            set {
                _unauthorized = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return _version;
            }
            set {
                _version = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string publisher {
            get {
                return _publisher;
            }
            set {
                _publisher = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UninstallString {
            get {
                return _uninstallString;
            }
            set {
                _uninstallString = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApprovedForSilentUninstal {
            get {
                return _approvedForSilentUninstal;
            }
            set {
                _approvedForSilentUninstal = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SerialNumber {
            get {
                return _serialNumber;
            }
            set {
                _serialNumber = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserName {
            get {
                return _userName;
            }
            set {
                _userName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductKey {
            get {
                return _productKey;
            }
            set {
                _productKey = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DataScanHostsHostProcessor {
        
        private string _vendor;
        
        private string _model;
        
        private string _speed;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vendor {
            get {
                return _vendor;
            }
            set {
                _vendor = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string model {
            get {
                return _model;
            }
            set {
                _model = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string speed {
            get {
                return _speed;
            }
            set {
                _speed = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DataScanHostsHostHardwareDevice {
        
        private string _name;
        
        private string _description;
        
        private string _manufacturer;
        
        private string _classGuid;
        
        private string _whiteStatus;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return _name;
            }
            set {
                _name = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description {
            get {
                return _description;
            }
            set {
                _description = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Manufacturer {
            get {
                return _manufacturer;
            }
            set {
                _manufacturer = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ClassGuid {
            get {
                return _classGuid;
            }
            set {
                _classGuid = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WhiteStatus {
            get {
                return _whiteStatus;
            }
            set {
                _whiteStatus = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DataScanHostsHostMotherboard {
        
        private string _boardProductName;
        
        private string _boardManufacturer;
        
        private string _boardVersion;
        
        private string _biosVendor;
        
        private string _biosVersion;
        
        private string _biosReleaseDate;
        
        private string _serialNumber;
        
        private string _biosName;
        
        private string _biosSerialNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BoardProductName {
            get {
                return _boardProductName;
            }
            set {
                _boardProductName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BoardManufacturer {
            get {
                return _boardManufacturer;
            }
            set {
                _boardManufacturer = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BoardVersion {
            get {
                return _boardVersion;
            }
            set {
                _boardVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BiosVendor {
            get {
                return _biosVendor;
            }
            set {
                _biosVendor = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BiosVersion {
            get {
                return _biosVersion;
            }
            set {
                _biosVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BiosReleaseDate {
            get {
                return _biosReleaseDate;
            }
            set {
                _biosReleaseDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SerialNumber {
            get {
                return _serialNumber;
            }
            set {
                _serialNumber = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BiosName {
            get {
                return _biosName;
            }
            set {
                _biosName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BiosSerialNumber {
            get {
                return _biosSerialNumber;
            }
            set {
                _biosSerialNumber = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DataScanHostsHostStorageDevice {
        
        private string _name;
        
        private string _description;
        
        private string _manufacturer;
        
        private string _interfaceType;
        
        private string _mediaType;
        
        private string _partitionsCount;
        
        private string _mountedPartitions;
        
        private string _size;
        
        private string _serialNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return _name;
            }
            set {
                _name = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description {
            get {
                return _description;
            }
            set {
                _description = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Manufacturer {
            get {
                return _manufacturer;
            }
            set {
                _manufacturer = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InterfaceType {
            get {
                return _interfaceType;
            }
            set {
                _interfaceType = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MediaType {
            get {
                return _mediaType;
            }
            set {
                _mediaType = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PartitionsCount {
            get {
                return _partitionsCount;
            }
            set {
                _partitionsCount = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MountedPartitions {
            get {
                return _mountedPartitions;
            }
            set {
                _mountedPartitions = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Size {
            get {
                return _size;
            }
            set {
                _size = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SerialNumber {
            get {
                return _serialNumber;
            }
            set {
                _serialNumber = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DataScanHostsHostMemory {
        
        private string _physicalMemory;
        
        private string _freePhysicalMemory;
        
        private string _virtualMemory;
        
        private string _freeVirtualMemory;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PhysicalMemory {
            get {
                return _physicalMemory;
            }
            set {
                _physicalMemory = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FreePhysicalMemory {
            get {
                return _freePhysicalMemory;
            }
            set {
                _freePhysicalMemory = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VirtualMemory {
            get {
                return _virtualMemory;
            }
            set {
                _virtualMemory = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FreeVirtualMemory {
            get {
                return _freeVirtualMemory;
            }
            set {
                _freeVirtualMemory = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DataScanHostsHostCategoryOfResults {
        
        private string _resultsCategoryName;
        
        private string _wasCollected;
        
        private string _resultsDidNotChangeSinceScanID;
        
        private string _messageName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResultsCategoryName {
            get {
                return _resultsCategoryName;
            }
            set {
                _resultsCategoryName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WasCollected {
            get {
                return _wasCollected;
            }
            set {
                _wasCollected = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResultsDidNotChangeSinceScanID {
            get {
                return _resultsDidNotChangeSinceScanID;
            }
            set {
                _resultsDidNotChangeSinceScanID = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MessageName {
            get {
                return _messageName;
            }
            set {
                _messageName = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DataScanHostsHostComputerGroup {
        
        private string _name;
        
        private DataScanHostsHostComputerGroupGroupDetails _groupDetails;

        public DataScanHostsHostComputerGroup() {
            _groupDetails = new DataScanHostsHostComputerGroupGroupDetails();
        }

        public string Name {
            get {
                return _name;
            }
            set {
                _name = value;
            }
        }

        public DataScanHostsHostComputerGroupGroupDetails GroupDetails {
            get {
                return _groupDetails;
            }
            set {
                _groupDetails = value;
            }
        }
    }
}
