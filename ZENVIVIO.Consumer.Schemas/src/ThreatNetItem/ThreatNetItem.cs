namespace ZENVIVIO.Consumer.Schemas.ThreatNetItem {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ThreatNetItem", Namespace="", IsNullable=false)]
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
            this._mIMEtype = 0;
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
}
