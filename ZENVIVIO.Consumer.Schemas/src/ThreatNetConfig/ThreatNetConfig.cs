namespace ZENVIVIO.Consumer.Schemas.ThreatNetConfig {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ThreatNetConfig", Namespace="", IsNullable=false)]
    public class ThreatNetConfig {
        
        private string _sSD;
        private string _schemaVersion;
        private bool _defaultConfig;
        private bool _enabled;
        private uint _maxQueryItemCount;
        private uint _maxItemQueueCount;
        private uint _maxFileSendQueueCount;
        private uint _maxFileAttemptCount;
        private string _telemetryURL;
        private string _threatNetURL;
        private string _threatNetQueryURL;
        private string _sendFileURL;
        private string _scannerPosition;
        private System.Nullable<uint> _fileSendDelay;
        
        public ThreatNetConfig() {
            this._schemaVersion = "4.0.0";
            this._defaultConfig = true;
            this._enabled = true;
            this._maxQueryItemCount = ((uint)(100));
            this._maxItemQueueCount = ((uint)(100));
            this._maxFileSendQueueCount = ((uint)(100));
            this._maxFileAttemptCount = ((uint)(100));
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
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool Enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "100")]
        public uint MaxQueryItemCount {
            get {
                return this._maxQueryItemCount;
            }
            set {
                this._maxQueryItemCount = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "100")]
        public uint MaxItemQueueCount {
            get {
                return this._maxItemQueueCount;
            }
            set {
                this._maxItemQueueCount = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "100")]
        public uint MaxFileSendQueueCount {
            get {
                return this._maxFileSendQueueCount;
            }
            set {
                this._maxFileSendQueueCount = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "100")]
        public uint MaxFileAttemptCount {
            get {
                return this._maxFileAttemptCount;
            }
            set {
                this._maxFileAttemptCount = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TelemetryURL {
            get {
                return this._telemetryURL;
            }
            set {
                this._telemetryURL = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ThreatNetURL {
            get {
                return this._threatNetURL;
            }
            set {
                this._threatNetURL = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ThreatNetQueryURL {
            get {
                return this._threatNetQueryURL;
            }
            set {
                this._threatNetQueryURL = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SendFileURL {
            get {
                return this._sendFileURL;
            }
            set {
                this._sendFileURL = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ScannerPosition {
            get {
                return this._scannerPosition;
            }
            set {
                this._scannerPosition = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint FileSendDelay {
            get {
                if ((this._fileSendDelay.HasValue == true)) {
                    return this._fileSendDelay.Value;
                }
                else {
                    return 0;
                }
            }
            set {
                this._fileSendDelay = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FileSendDelaySpecified {
            get {
                return this._fileSendDelay.HasValue;
            }
            set {
                if ((value == false)) {
                    this._fileSendDelay = new System.Nullable<uint>();
                }
            }
        }
    }
}
