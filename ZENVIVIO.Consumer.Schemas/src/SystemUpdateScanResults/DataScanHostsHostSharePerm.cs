namespace ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DataScanHostsHostSharePerm {
        
        private string _type;
        
        private string _username;

        private string _verb;

        private string _ntfs;

        private string _flags;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this._type;
            }
            set {
                this._type = value;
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
        public string verb {
            get {
                return this._verb;
            }
            set {
                this._verb = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ntfs {
            get {
                return this._ntfs;
            }
            set {
                this._ntfs = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string flags {
            get {
                return this._flags;
            }
            set {
                this._flags = value;
            }
        }
    }
}
