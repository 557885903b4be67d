namespace ZENVIVIO.Consumer.Schemas.LanGuardAlert
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class alert {
        
        private string _name;
        
        private string _descr;
        
        private string _bugtraq;
        
        private System.Collections.Generic.List<alertDetail> _details;
        
        private string _product;
        
        private string _oVAL_ID;
        
        private string _cVE_ID;
        
        private string _mS_Security_BID;
        
        private string _security_Focus_BID;
        
        private string _timestamp;
        
        private string _error;
        
        private string _status;
        
        private string _topSansYear;
        
        private string _topSansChapter;
        
        public alert() {
            _details = new System.Collections.Generic.List<alertDetail>();
        }
        
        public string name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        public string descr {
            get {
                return this._descr;
            }
            set {
                this._descr = value;
            }
        }
        
        public string bugtraq {
            get {
                return this._bugtraq;
            }
            set {
                this._bugtraq = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("detail", IsNullable=false)]
        public System.Collections.Generic.List<alertDetail> details {
            get {
                return this._details;
            }
            set {
                this._details = value;
            }
        }
        
        public string Product {
            get {
                return this._product;
            }
            set {
                this._product = value;
            }
        }
        
        public string OVAL_ID {
            get {
                return this._oVAL_ID;
            }
            set {
                this._oVAL_ID = value;
            }
        }
        
        public string CVE_ID {
            get {
                return this._cVE_ID;
            }
            set {
                this._cVE_ID = value;
            }
        }
        
        public string MS_Security_BID {
            get {
                return this._mS_Security_BID;
            }
            set {
                this._mS_Security_BID = value;
            }
        }
        
        public string Security_Focus_BID {
            get {
                return this._security_Focus_BID;
            }
            set {
                this._security_Focus_BID = value;
            }
        }
        
        public string Timestamp {
            get {
                return this._timestamp;
            }
            set {
                this._timestamp = value;
            }
        }
        
        public string Error {
            get {
                return this._error;
            }
            set {
                this._error = value;
            }
        }
        
        public string Status {
            get {
                return this._status;
            }
            set {
                this._status = value;
            }
        }
        
        public string TopSansYear {
            get {
                return this._topSansYear;
            }
            set {
                this._topSansYear = value;
            }
        }
        
        public string TopSansChapter {
            get {
                return this._topSansChapter;
            }
            set {
                this._topSansChapter = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class alertDetail {
        
        private string _line;
        
        private string _flags;
        
        private string _parent;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string line {
            get {
                return this._line;
            }
            set {
                this._line = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
    }
}
