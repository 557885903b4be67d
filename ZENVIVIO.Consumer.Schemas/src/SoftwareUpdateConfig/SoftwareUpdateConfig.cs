namespace ZENVIVIO.Consumer.Schemas.SoftwareUpdateConfig {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SoftwareUpdateConfig {
        
        private SPURSConfig _sPURSConfig ;
        
        private string _sSD ;

        private string _schemaVersion ;
        
        private bool _defaultConfig ;

        private uint _updateInterval ;
        
        private bool _enabled ;

        public SoftwareUpdateConfig() {
            this._sPURSConfig = new SPURSConfig();
            this._schemaVersion = "4.0.0";
            this._defaultConfig = true;
            this._updateInterval = 24;
            this._enabled = true;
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
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "24")]
        public uint UpdateInterval {
            get {
                return this._updateInterval;
            }
            set {
                this._updateInterval = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SPURSConfig {
        
        private string _baseURL ;
        
        private System.Nullable<uint> _productID;
        
        private System.Nullable<uint> _stageID;
        
        private string _packageType ;
        
        private string _language ;
        
        private string _vendor ;
        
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
                if ((this._productID.HasValue == false)) {
                    return 0;
                }
                else {
                    return this._productID.Value;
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
                    this._productID = default(System.Nullable<uint>);
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint StageID {
            get {
                if ((this._stageID.HasValue == false)) {
                    return 0;
                }
                else {
                    return this._stageID.Value;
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
                    this._stageID = default(System.Nullable<uint>);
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
