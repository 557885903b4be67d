namespace ZENVIVIO.Consumer.Schemas.ServiceConfig {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ServiceConfig {
        
        private ServiceConfigProxySettings _proxySettings;
        
        private string _sSD;

        private string _schemaVersion;
        
        private bool _defaultConfig;

        private uint _logLevel;

        private uint _fileCount;

        private uint _rollOverSizeMB;

        private bool _optInToThreatNet;
        
        private bool _optInToThreatNetUploadFiles;
        
        private bool _emailAV;
        
        private string _lastLoggedInUser;
        
        private bool _allowAutomaticInternetAccess;
        
        private bool _powerSaveMode;
        
        private string _siteID;
        
        private bool _logToWindowsEventLog;

        private bool _hasAntiSpyware;

        private bool _hasFirewall;
        
        private string _siteGuid;
        
        private bool _handleWebExploits;

        private uint _defaultAVProduct;

        public ServiceConfig() {
            this._proxySettings = new ServiceConfigProxySettings();
            this._schemaVersion = "4.0.0";
            this._defaultConfig = true;
            this._logLevel = 1;
            this._fileCount = 3;
            this._rollOverSizeMB = 10;
            this._optInToThreatNet = false;
            this._optInToThreatNetUploadFiles = false;
            this._emailAV = true;
            this._lastLoggedInUser = "";
            this._allowAutomaticInternetAccess = false;
            this._powerSaveMode = false;
            this._siteID = "";
            this._logToWindowsEventLog = false;
            this._hasAntiSpyware = true;
            this._hasFirewall = false;
            this._handleWebExploits = true;
            this._defaultAVProduct = 0;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServiceConfigProxySettings ProxySettings {
            get {
                return this._proxySettings;
            }
            set {
                this._proxySettings = value;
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
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "1")]
        public uint LogLevel {
            get {
                return this._logLevel;
            }
            set {
                this._logLevel = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "3")]
        public uint FileCount {
            get {
                return this._fileCount;
            }
            set {
                this._fileCount = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "10")]
        public uint RollOverSizeMB {
            get {
                return this._rollOverSizeMB;
            }
            set {
                this._rollOverSizeMB = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool OptInToThreatNet {
            get {
                return this._optInToThreatNet;
            }
            set {
                this._optInToThreatNet = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool OptInToThreatNetUploadFiles {
            get {
                return this._optInToThreatNetUploadFiles;
            }
            set {
                this._optInToThreatNetUploadFiles = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool EmailAV {
            get {
                return this._emailAV;
            }
            set {
                this._emailAV = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LastLoggedInUser {
            get {
                return this._lastLoggedInUser;
            }
            set {
                this._lastLoggedInUser = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AllowAutomaticInternetAccess {
            get {
                return this._allowAutomaticInternetAccess;
            }
            set {
                this._allowAutomaticInternetAccess = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool PowerSaveMode {
            get {
                return this._powerSaveMode;
            }
            set {
                this._powerSaveMode = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SiteID {
            get {
                return this._siteID;
            }
            set {
                this._siteID = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool LogToWindowsEventLog {
            get {
                return this._logToWindowsEventLog;
            }
            set {
                this._logToWindowsEventLog = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool HasAntiSpyware {
            get {
                return this._hasAntiSpyware;
            }
            set {
                this._hasAntiSpyware = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool HasFirewall {
            get {
                return this._hasFirewall;
            }
            set {
                this._hasFirewall = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SiteGuid {
            get {
                return this._siteGuid;
            }
            set {
                this._siteGuid = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool HandleWebExploits {
            get {
                return this._handleWebExploits;
            }
            set {
                this._handleWebExploits = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint DefaultAVProduct {
            get {
                return this._defaultAVProduct;
            }
            set {
                this._defaultAVProduct = value;
            }
        }
    }
}
