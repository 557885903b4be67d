namespace ZENVIVIO.Consumer.Schemas.HttpServerConfig
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class HttpServerConfig {
        
        private System.Collections.Generic.List<HttpServerConfigMonitoredURL> _monitoredURL;
        
        private string _sSD;
        
        private string _schemaVersion;
        
        private System.Nullable<bool> _enabled;
        
        private System.Nullable<bool> _defaultConfig;
        
        public HttpServerConfig() {
            _monitoredURL = new System.Collections.Generic.List<HttpServerConfigMonitoredURL>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MonitoredURL")]
        public System.Collections.Generic.List<HttpServerConfigMonitoredURL> MonitoredURL {
            get {
                return this._monitoredURL;
            }
            set {
                this._monitoredURL = value;
            }
        }
        
        public string SSD {
            get {
                return this._sSD;
            }
            set {
                this._sSD = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SchemaVersion {
            get {
                return this._schemaVersion;
            }
            set {
                this._schemaVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enabled {
            get {
                return this._enabled.HasValue && this._enabled.Value;
            }
            set {
                this._enabled = new System.Nullable<bool>(value);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnabledSpecified {
            get {
                return this._enabled.HasValue;
            }
            set {
                if ((value == false)) {
                    this._enabled = default(System.Nullable<bool>);
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DefaultConfig {
            get {
                return this._defaultConfig.HasValue && this._defaultConfig.Value;
            }
            set {
                this._defaultConfig = new System.Nullable<bool>(value);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultConfigSpecified {
            get {
                return this._defaultConfig.HasValue;
            }
            set {
                if ((value == false)) {
                    this._defaultConfig = default(System.Nullable<bool>);
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class HttpServerConfigMonitoredURL {
        
        private System.Collections.Generic.List<HttpServerConfigMonitoredURLAllowedOperations> _allowedOperations;
        
        private System.Nullable<ulong> _timeout;
        
        private string _uRL;

        public HttpServerConfigMonitoredURL() {
            _allowedOperations = new System.Collections.Generic.List<HttpServerConfigMonitoredURLAllowedOperations>();
        }

        [System.Xml.Serialization.XmlElementAttribute("AllowedOperations")]
        public System.Collections.Generic.List<HttpServerConfigMonitoredURLAllowedOperations> AllowedOperations {
            get {
                return this._allowedOperations;
            }
            set {
                this._allowedOperations = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Timeout {
            get {
                if (this._timeout.HasValue) {
                    return this._timeout.Value;
                }
                else {
                    return 0UL;
                }
            }
            set {
                this._timeout = new System.Nullable<ulong>(value);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeoutSpecified {
            get {
                return this._timeout.HasValue;
            }
            set {
                if ((value == false)) {
                    this._timeout = default(System.Nullable<ulong>);
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string URL {
            get {
                return this._uRL;
            }
            set {
                this._uRL = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class HttpServerConfigMonitoredURLAllowedOperations {
        
        private string _description;
        
        private System.Nullable<int> _enumOperation;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int enumOperation {
            get {
                if (this._enumOperation.HasValue) {
                    return this._enumOperation.Value;
                }
                else {
                    return 0;
                }
            }
            set {
                this._enumOperation = new System.Nullable<int>(value);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enumOperationSpecified {
            get {
                return this._enumOperation.HasValue;
            }
            set {
                if ((value == false)) {
                    this._enumOperation = default(System.Nullable<int>);
                }
            }
        }
    }
}
