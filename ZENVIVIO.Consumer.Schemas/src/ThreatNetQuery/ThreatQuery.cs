namespace ZENVIVIO.Consumer.Schemas.ThreatNetQuery {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ThreatNetItem {
        
        private string _filePath;
        
        private bool _downloadedFile;
        
        private string _fileCreationDate;
        
        private string _fileModificationDate;
        
        private bool _protectedFile;
        
        private bool _autorun;
        
        private bool _childProcess;
        
        private string _parentProcess;
        
        private string _source;
        
        private string _mD5;
        
        private ulong _fileSize;
        
        private uint _mIMEtype;
        
        public ThreatNetItem() {
            this._downloadedFile = false;
            this._protectedFile = false;
            this._autorun = false;
            this._childProcess = false;
            this._fileSize = ((ulong)(0));
            this._mIMEtype = ((uint)(0));
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FilePath {
            get {
                return this._filePath;
            }
            set {
                this._filePath = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool DownloadedFile {
            get {
                return this._downloadedFile;
            }
            set {
                this._downloadedFile = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FileCreationDate {
            get {
                return this._fileCreationDate;
            }
            set {
                this._fileCreationDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FileModificationDate {
            get {
                return this._fileModificationDate;
            }
            set {
                this._fileModificationDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ProtectedFile {
            get {
                return this._protectedFile;
            }
            set {
                this._protectedFile = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Autorun {
            get {
                return this._autorun;
            }
            set {
                this._autorun = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ChildProcess {
            get {
                return this._childProcess;
            }
            set {
                this._childProcess = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ParentProcess {
            get {
                return this._parentProcess;
            }
            set {
                this._parentProcess = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source {
            get {
                return this._source;
            }
            set {
                this._source = value;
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
        [System.ComponentModel.DefaultValueAttribute(typeof(ulong), "0")]
        public ulong FileSize {
            get {
                return this._fileSize;
            }
            set {
                this._fileSize = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint MIMEtype {
            get {
                return this._mIMEtype;
            }
            set {
                this._mIMEtype = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ThreatNetQuery {
        
        private System.Collections.Generic.List<ThreatNetItem> _items;
        
        private string _productCode;
        
        private string _siteID;
        
        private string _vendor;
        
        private string _registrationKey;
        
        private string _language;
        
        private string _applicationVersion;
        
        private string _oSVersion;
        
        private string _oSLanguage;
        
        public ThreatNetQuery() {
            this._items = new System.Collections.Generic.List<ThreatNetItem>();
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ThreatNetItem", IsNullable=false)]
        public System.Collections.Generic.List<ThreatNetItem> Items {
            get {
                return this._items;
            }
            set {
                this._items = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductCode {
            get {
                return this._productCode;
            }
            set {
                this._productCode = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SiteID {
            get {
                return this._siteID;
            }
            set {
                this._siteID = value;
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
        public string RegistrationKey {
            get {
                return this._registrationKey;
            }
            set {
                this._registrationKey = value;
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
        public string ApplicationVersion {
            get {
                return this._applicationVersion;
            }
            set {
                this._applicationVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OSVersion {
            get {
                return this._oSVersion;
            }
            set {
                this._oSVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OSLanguage {
            get {
                return this._oSLanguage;
            }
            set {
                this._oSLanguage = value;
            }
        }
    }
}
