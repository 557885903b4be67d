namespace ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DataScanHostsHostSession {
        
        private string _computerName;
        
        private string _userName;
        
        private string _openFiles;
        
        private string _connectionTime;
        
        private string _idleTime;
        
        private string _userFlags;
        
        private string _clientType;

        private string _transport;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string computerName {
            get {
                return this._computerName;
            }
            set {
                this._computerName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string userName {
            get {
                return this._userName;
            }
            set {
                this._userName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string openFiles {
            get {
                return this._openFiles;
            }
            set {
                this._openFiles = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string connectionTime {
            get {
                return this._connectionTime;
            }
            set {
                this._connectionTime = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idleTime {
            get {
                return this._idleTime;
            }
            set {
                this._idleTime = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string userFlags {
            get {
                return this._userFlags;
            }
            set {
                this._userFlags = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string clientType {
            get {
                return this._clientType;
            }
            set {
                this._clientType = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transport {
            get {
                return this._transport;
            }
            set {
                this._transport = value;
            }
        }
    }
}
