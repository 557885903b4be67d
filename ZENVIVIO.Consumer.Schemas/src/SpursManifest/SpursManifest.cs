namespace ZENVIVIO.Consumer.Schemas.SpursManifest {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.15")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Spurs {
        
        private System.Collections.Generic.List<SpursPackage> _spursPackage;
        
        public Spurs() {
            this._spursPackage = new System.Collections.Generic.List<SpursPackage>();
        }

        [System.Xml.Serialization.XmlElementAttribute("SpursPackage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<SpursPackage> SpursPackage {
            get {
                return this._spursPackage;
            }
            set {
                this._spursPackage = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.15")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SpursPackage {
        
        private SpursPackageType _spursPackageType;
        
        private string _minVersion;
        
        private string _packageVersion ;
        
        private string _uRL ;
        
        private string _mD5 ;
        
        private int _fileSize ;
        
        private string _releaseDate ;
        
        private int _isIncrementalPackage ;
        
        private int _sKU ;
        
        private string _localFileName ;
        
        public SpursPackage() {
            this._spursPackageType = new SpursPackageType();
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SpursPackageType SpursPackageType {
            get {
                return this._spursPackageType;
            }
            set {
                this._spursPackageType = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MinVersion {
            get {
                return this._minVersion;
            }
            set {
                this._minVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PackageVersion {
            get {
                return this._packageVersion;
            }
            set {
                this._packageVersion = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MD5 {
            get {
                return this._mD5;
            }
            set {
                this._mD5 = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int FileSize {
            get {
                return this._fileSize;
            }
            set {
                this._fileSize = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReleaseDate {
            get {
                return this._releaseDate;
            }
            set {
                this._releaseDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int IsIncrementalPackage {
            get {
                return this._isIncrementalPackage;
            }
            set {
                this._isIncrementalPackage = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int SKU {
            get {
                return this._sKU;
            }
            set {
                this._sKU = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocalFileName {
            get {
                return this._localFileName;
            }
            set {
                this._localFileName = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.15")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SpursPackageType {
        
        private string _packageType ;
        
        private string _language ;
        
        private string _packageTypeData ;
        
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
        public string PackageTypeData {
            get {
                return this._packageTypeData;
            }
            set {
                this._packageTypeData = value;
            }
        }
    }

    
}
