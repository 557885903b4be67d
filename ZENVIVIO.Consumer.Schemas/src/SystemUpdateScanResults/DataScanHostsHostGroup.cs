namespace ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DataScanHostsHostGroup {
        
        private System.Collections.Generic.List<DataScanHostsHostGroupMember> _member;

        private string _name;
        
        private string _desc;

        public DataScanHostsHostGroup() {
            this._member = new System.Collections.Generic.List<DataScanHostsHostGroupMember>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("member")]
        public System.Collections.Generic.List<DataScanHostsHostGroupMember> member {
            get {
                return this._member;
            }
            set {
                this._member = value;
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
        public string desc {
            get {
                return this._desc;
            }
            set {
                this._desc = value;
            }
        }
    }
}
