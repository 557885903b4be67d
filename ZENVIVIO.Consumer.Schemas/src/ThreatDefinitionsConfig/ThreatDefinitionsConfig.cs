namespace ZENVIVIO.Consumer.Schemas.ThreatDefinitionsConfig {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("DefinitionUpdateConfig", Namespace="", IsNullable=false)]
    public class DefinitionUpdateConfig {
        
        private SPURSConfig _sPURSConfig;
        private string _sSD;
        private string _schemaVersion;
        private bool _defaultConfig;
        private bool _enabled;
        private uint _updateInterval;
        private bool _checkDefsOnStartup;
        private string _lastUpdateDateTime;
        private string _altEngineDefinitionsURL;
        private string _altURLStatusCheckerURL;
        
        public DefinitionUpdateConfig() {
            this._sPURSConfig = new SPURSConfig();
            this._schemaVersion = "4.0.0";
            this._defaultConfig = true;
            this._enabled = true;
            this._updateInterval = ((uint)(4));
            this._checkDefsOnStartup = false;
            this._lastUpdateDateTime = "";
            this._altEngineDefinitionsURL = "http://ec.updates.example/bd/av32bit";
            this._altURLStatusCheckerURL = "http://nimbus.bitdefender.net";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SPURSConfig SPURSConfig {
            get {
                return this._sPURSConfig;
            }
            set {
                this._sPURSConfig = value;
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
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "4")]
        public uint UpdateInterval {
            get {
                return this._updateInterval;
            }
            set {
                this._updateInterval = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool CheckDefsOnStartup {
            get {
                return this._checkDefsOnStartup;
            }
            set {
                this._checkDefsOnStartup = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LastUpdateDateTime {
            get {
                return this._lastUpdateDateTime;
            }
            set {
                this._lastUpdateDateTime = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("http://ec.updates.example/bd/av32bit")]
        public string AltEngineDefinitionsURL {
            get {
                return this._altEngineDefinitionsURL;
            }
            set {
                this._altEngineDefinitionsURL = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("http://nimbus.bitdefender.net")]
        public string AltURLStatusCheckerURL {
            get {
                return this._altURLStatusCheckerURL;
            }
            set {
                this._altURLStatusCheckerURL = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SPURSConfig {
        
        private string _baseURL;
        private System.Nullable<uint> _productID;
        private System.Nullable<uint> _stageID;
        private string _packageType;
        private string _language;
        private string _vendor;
        private string _registrationCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BaseURL {
            get {
                return this._baseURL;
            }
            set {
                this._baseURL = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ProductID {
            get {
                if ((this._productID.HasValue == true)) {
                    return this._productID.Value;
                }
                else {
                    return 0;
                }
            }
            set {
                this._productID = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProductIDSpecified {
            get {
                return this._productID.HasValue;
            }
            set {
                if ((value == false)) {
                    this._productID = new System.Nullable<uint>();
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint StageID {
            get {
                if ((this._stageID.HasValue == true)) {
                    return this._stageID.Value;
                }
                else {
                    return 0;
                }
            }
            set {
                this._stageID = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StageIDSpecified {
            get {
                return this._stageID.HasValue;
            }
            set {
                if ((value == false)) {
                    this._stageID = new System.Nullable<uint>();
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PackageType {
            get {
                return this._packageType;
            }
            set {
                this._packageType = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Language {
            get {
                return this._language;
            }
            set {
                this._language = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Vendor {
            get {
                return this._vendor;
            }
            set {
                this._vendor = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RegistrationCode {
            get {
                return this._registrationCode;
            }
            set {
                this._registrationCode = value;
            }
        }
    }
}
