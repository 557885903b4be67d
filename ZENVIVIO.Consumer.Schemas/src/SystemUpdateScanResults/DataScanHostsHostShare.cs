namespace ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DataScanHostsHostShare {
        
        private DataScanHostsHostSharePerm _perm;

        private System.Collections.Generic.List<DataScanHostsHostSharePerm1> _permissions;

        private string _name;
        
        private string _remark;
        
        private string _path;
        
        private string _printer_share;
        
        private string _passworded;

        private string _sD_included;

        public DataScanHostsHostShare() {
            this._permissions = new System.Collections.Generic.List<DataScanHostsHostSharePerm1>();
            this._perm = new DataScanHostsHostSharePerm();
        }
        
        public DataScanHostsHostSharePerm perm {
            get {
                return this._perm;
            }
            set {
                this._perm = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("perm", IsNullable=false)]
        public System.Collections.Generic.List<DataScanHostsHostSharePerm1> permissions {
            get {
                return this._permissions;
            }
            set {
                this._permissions = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string remark {
            get {
                return this._remark;
            }
            set {
                this._remark = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string path {
            get {
                return this._path;
            }
            set {
                this._path = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string printer_share {
            get {
                return this._printer_share;
            }
            set {
                this._printer_share = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string passworded {
            get {
                return this._passworded;
            }
            set {
                this._passworded = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SD_included {
            get {
                return this._sD_included;
            }
            set {
                this._sD_included = value;
            }
        }
    }
}
